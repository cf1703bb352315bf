/*
 * Holds one 0460 record as the strings REG, COD_OBS and TXT, each stored as given in its own
 * private field. Its TXT is independent of the TXT property on Registro0450.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0460
    {

        private string REG___;
        public string REG
        {
            get
            {
                return REG___;
            }
            set
            {
                REG___ = value;
            }
        }

        /// <summary>
        /// COD_OBS is not checked for uniqueness or format; any string, null included, is accepted.
        /// </summary>
        private string COD_OBS__;
        public string COD_OBS
        {
            get
            {
                return COD_OBS__;
            }
            set
            {
                COD_OBS__ = value;
            }
        }

        private string TXT__;
        public string TXT
        {
            get
            {
                return TXT__;
            }
            set
            {
                TXT__ = value;
            }
        }
    }
}
