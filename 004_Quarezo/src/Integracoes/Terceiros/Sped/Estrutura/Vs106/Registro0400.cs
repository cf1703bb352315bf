/*
 * Holds one 0400 record as the strings REG, COD_NAT and DESCR_NAT, each stored unchanged in its
 * own private field. The shared list Registros0400.Registros is typed to hold these objects.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0400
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
        /// COD_NAT is plain text with no uniqueness check, so two objects may carry the same value.
        /// </summary>
        private string COD_NAT__;
        public string COD_NAT
        {
            get
            {
                return COD_NAT__;
            }
            set
            {
                COD_NAT__ = value;
            }
        }

        private string DESCR_NAT__;
        public string DESCR_NAT
        {
            get
            {
                return DESCR_NAT__;
            }
            set
            {
                DESCR_NAT__ = value;
            }
        }


    }
}
