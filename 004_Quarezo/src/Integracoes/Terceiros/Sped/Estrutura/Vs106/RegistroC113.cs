/*
 * Holds one C113 record as nine string properties, each stored unchanged in its own private field.
 * It is reached from a RegistroC110 through RegistrosC113 and repeats several property names from
 * RegistroC100, such as IND_OPER, COD_PART and NUM_DOC, as fields of its own. None of these values
 * is copied from or checked against the parent records.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class RegistroC113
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

        /// <summary>
        /// This IND_OPER is set on its own; changing the value on a RegistroC100 never changes it,
        /// and the reverse holds too.
        /// </summary>
        private string IND_OPER__;
        public string IND_OPER
        {
            get
            {
                return IND_OPER__;
            }
            set
            {
                IND_OPER__ = value;
            }
        }

        private string IND_EMIT__;
        public string IND_EMIT
        {
            get
            {
                return IND_EMIT__;
            }
            set
            {
                IND_EMIT__ = value;
            }
        }

        private string COD_PART__;
        public string COD_PART
        {
            get
            {
                return COD_PART__;
            }
            set
            {
                COD_PART__ = value;
            }
        }

        private string COD_MOD__;
        public string COD_MOD
        {
            get
            {
                return COD_MOD__;
            }
            set
            {
                COD_MOD__ = value;
            }
        }

        private string SER__;
        public string SER
        {
            get
            {
                return SER__;
            }
            set
            {
                SER__ = value;
            }
        }

        /// <summary>
        /// Unlike RegistroC100, this class has a SUB property beside SER; it is stored the same
        /// way, as unchecked text.
        /// </summary>
        private string SUB__;
        public string SUB
        {
            get
            {
                return SUB__;
            }
            set
            {
                SUB__ = value;
            }
        }

        private string NUM_DOC__;
        public string NUM_DOC
        {
            get
            {
                return NUM_DOC__;
            }
            set
            {
                NUM_DOC__ = value;
            }
        }

        private string DT_DOC__;
        public string DT_DOC
        {
            get
            {
                return DT_DOC__;
            }
            set
            {
                DT_DOC__ = value;
            }
        }

    }
}
