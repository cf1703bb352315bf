/*
 * Holds one 0205 record as five string properties, each a plain get/set over a private field with
 * no validation or defaults. DT_INI and DT_FIM are independent strings, so nothing here checks
 * their format or that one comes before the other. The shared list Registros0205.Registros is
 * typed to hold these objects.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0205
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

        private string DESCR_ANT_ITEM__;
        public string DESCR_ANT_ITEM
        {
            get
            {
                return DESCR_ANT_ITEM__;
            }
            set
            {
                DESCR_ANT_ITEM__ = value;
            }
        }

        private string DT_INI___;
        public string DT_INI
        {
            get
            {
                return DT_INI___;
            }
            set
            {
                DT_INI___ = value;
            }
        }

        private string DT_FIM___;
        public string DT_FIM
        {
            get
            {
                return DT_FIM___;
            }
            set
            {
                DT_FIM___ = value;
            }
        }
        /// <summary>
        /// Same property name as on Registro0200, but a separate field; no link between the two
        /// objects is kept or checked.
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


    }
}
