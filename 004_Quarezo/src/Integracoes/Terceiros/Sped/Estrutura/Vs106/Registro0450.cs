/*
 * Holds one 0450 record as the strings REG, COD_INF and TXT, each kept unchanged in a private
 * field. The class has no length limit on TXT and no checks on any value.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0450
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
        /// COD_INF here and on RegistroC110 are separate fields; nothing ties the two together.
        /// </summary>
        private string COD_INF__;
        public string COD_INF
        {
            get
            {
                return COD_INF__;
            }
            set
            {
                COD_INF__ = value;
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
