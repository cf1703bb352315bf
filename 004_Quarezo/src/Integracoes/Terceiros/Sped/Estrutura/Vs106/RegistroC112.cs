/*
 * Holds one C112 record as eight string properties, each a plain get/set over its own private
 * field. It is reached from a RegistroC110 through RegistrosC112 and has no children of its own.
 * No value is parsed or validated, so amounts and dates remain exactly the text the caller
 * supplied.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class RegistroC112
    {

        private string REG__;
        public string REG
        {
            get
            {
                return REG__;
            }
            set
            {
                REG__ = value;
            }
        }

        private string COD_DA__;
        public string COD_DA
        {
            get
            {
                return COD_DA__;
            }
            set
            {
                COD_DA__ = value;
            }
        }

        /// <summary>
        /// UF is a plain string with no length limit or case change.
        /// </summary>
        private string UF__;
        public string UF
        {
            get
            {
                return UF__;
            }
            set
            {
                UF__ = value;
            }
        }

        private string NUM_DA__;
        public string NUM_DA
        {
            get
            {
                return NUM_DA__;
            }
            set
            {
                NUM_DA__ = value;
            }
        }

        private string COD_AUT__;
        public string COD_AUT
        {
            get
            {
                return COD_AUT__;
            }
            set
            {
                COD_AUT__ = value;
            }
        }

        /// <summary>
        /// VL_DA is text, so no amount check or rounding happens; "0" and "0,00" are kept as
        /// different values.
        /// </summary>
        private string VL_DA__;
        public string VL_DA
        {
            get
            {
                return VL_DA__;
            }
            set
            {
                VL_DA__ = value;
            }
        }

        /// <summary>
        /// DT_VCTO and DT_PGTO are separate strings; nothing checks their format or compares one
        /// with the other.
        /// </summary>
        private string DT_VCTO__;
        public string DT_VCTO
        {
            get
            {
                return DT_VCTO__;
            }
            set
            {
                DT_VCTO__ = value;
            }
        }

        private string DT_PGTO__;
        public string DT_PGTO
        {
            get
            {
                return DT_PGTO__;
            }
            set
            {
                DT_PGTO__ = value;
            }
        }

    }
}
