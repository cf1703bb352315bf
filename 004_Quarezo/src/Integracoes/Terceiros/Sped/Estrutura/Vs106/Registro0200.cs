/*
 * Carries one 0200 record as twelve string properties, each reading and writing its own private
 * field with no checks. A getter returns exactly the string last given to its setter, so padding,
 * trimming and number formatting are left to whoever fills or reads the object. The shared list
 * Registros0200.Registros is typed to hold these objects, and nothing here links an instance to
 * any other record.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0200
    {

        private string REG_____;
        public string REG
        {
            get
            {
                return REG_____;
            }
            set
            {
                REG_____ = value;
            }
        }

        /// <summary>
        /// COD_ITEM is compared, wherever it is compared, as ordinary text: "A1" and "a1 " are
        /// different values to plain string equality, and this class does nothing to normalise
        /// them.
        /// </summary>
        private string COD_ITEM___;
        public string COD_ITEM
        {
            get
            {
                return COD_ITEM___;
            }
            set
            {
                COD_ITEM___ = value;
            }
        }

        private string DESCR_ITEM__;
        public string DESCR_ITEM
        {
            get
            {
                return DESCR_ITEM__;
            }
            set
            {
                DESCR_ITEM__ = value;
            }
        }

        private string COD_BARRA___;
        public string COD_BARRA
        {
            get
            {
                return COD_BARRA___;
            }
            set
            {
                COD_BARRA___ = value;
            }
        }

        /// <summary>
        /// COD_ANT_ITEM also exists on Registro0205; the two are separate fields on separate
        /// objects, and setting one never changes the other.
        /// </summary>
        private string COD_ANT_ITEM__;
        public string COD_ANT_ITEM
        {
            get
            {
                return COD_ANT_ITEM__;
            }
            set
            {
                COD_ANT_ITEM__ = value;
            }
        }

        /// <summary>
        /// UNID_INV is kept independently of any Registro0190 object, so nothing here checks that a
        /// record with a matching UNID exists.
        /// </summary>
        private string UNID_INV___;
        public string UNID_INV
        {
            get
            {
                return UNID_INV___;
            }
            set
            {
                UNID_INV___ = value;
            }
        }

        private string TIPO_ITEM___;
        public string TIPO_ITEM
        {
            get
            {
                return TIPO_ITEM___;
            }
            set
            {
                TIPO_ITEM___ = value;
            }
        }
        /// <summary>
        /// Like every property here, COD_NCM is null until set; the class makes no distinction
        /// between null and an empty string, so code that writes this object out has to choose how
        /// each is rendered.
        /// </summary>
        private string COD_NCM____;
        public string COD_NCM
        {
            get
            {
                return COD_NCM____;
            }
            set
            {
                COD_NCM____ = value;
            }
        }

        private string EX_IPI_____;
        public string EX_IPI
        {
            get
            {
                return EX_IPI_____;
            }
            set
            {
                EX_IPI_____ = value;
            }
        }

        private string COD_GEN____;
        public string COD_GEN
        {
            get
            {
                return COD_GEN____;
            }
            set
            {
                COD_GEN____ = value;
            }
        }

        private string COD_LST____;
        public string COD_LST
        {
            get
            {
                return COD_LST____;
            }
            set
            {
                COD_LST____ = value;
            }
        }

        /// <summary>
        /// ALIQ_ICMS is text rather than a number, so a value such as "18,00" is kept exactly as
        /// written and never parsed, converted or rounded.
        /// </summary>
        private string ALIQ_ICMS__;
        public string ALIQ_ICMS
        {
            get
            {
                return ALIQ_ICMS__;
            }
            set
            {
                ALIQ_ICMS__ = value;
            }
        }



    }
}
