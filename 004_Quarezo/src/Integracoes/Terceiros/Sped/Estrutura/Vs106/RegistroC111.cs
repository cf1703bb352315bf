/*
 * Holds one C111 record as the strings REG, NUM_PROC and IND_PROC, each stored unchanged in a
 * private field and reached from a RegistroC110 through its RegistrosC111 list.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class RegistroC111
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

        private string NUM_PROC__;
        public string NUM_PROC
        {
            get
            {
                return NUM_PROC__;
            }
            set
            {
                NUM_PROC__ = value;
            }
        }

        /// <summary>
        /// IND_PROC is accepted as any string; no allowed set of values is enforced here.
        /// </summary>
        private string IND_PROC__;
        public string IND_PROC
        {
            get
            {
                return IND_PROC__;
            }
            set
            {
                IND_PROC__ = value;
            }
        }

    }
}
