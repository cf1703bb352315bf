/*
 * Holds one C130 record as eight string properties, each a plain get/set over a private field.
 * RegistroC100 reaches these objects through its RegistrosC130 list. Each base value and its
 * paired amount are separate strings, so nothing here derives or checks one from the other.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class RegistroC130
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

        private string VL_SERV_NT__;
        public string VL_SERV_NT
        {
            get
            {
                return VL_SERV_NT__;
            }
            set
            {
                VL_SERV_NT__ = value;
            }
        }

        /// <summary>
        /// VL_BC_ISSQN and VL_ISSQN are unrelated strings; setting one leaves the other as it was.
        /// </summary>
        private string VL_BC_ISSQN__;
        public string VL_BC_ISSQN
        {
            get
            {
                return VL_BC_ISSQN__;
            }
            set
            {
                VL_BC_ISSQN__ = value;
            }
        }

        private string VL_ISSQN__;
        public string VL_ISSQN
        {
            get
            {
                return VL_ISSQN__;
            }
            set
            {
                VL_ISSQN__ = value;
            }
        }

        /// <summary>
        /// VL_BC_IRRF and VL_IRRF follow the same rule: no rate or total is computed between them.
        /// </summary>
        private string VL_BC_IRRF__;
        public string VL_BC_IRRF
        {
            get
            {
                return VL_BC_IRRF__;
            }
            set
            {
                VL_BC_IRRF__ = value;
            }
        }

        private string VL_IRRF__;
        public string VL_IRRF
        {
            get
            {
                return VL_IRRF__;
            }
            set
            {
                VL_IRRF__ = value;
            }
        }

        /// <summary>
        /// VL_BC_PREV and VL_PREV are likewise stored independently, and both stay null until set.
        /// </summary>
        private string VL_BC_PREV__;
        public string VL_BC_PREV
        {
            get
            {
                return VL_BC_PREV__;
            }
            set
            {
                VL_BC_PREV__ = value;
            }
        }

        private string VL_PREV__;
        public string VL_PREV
        {
            get
            {
                return VL_PREV__;
            }
            set
            {
                VL_PREV__ = value;
            }
        }

    }
}
