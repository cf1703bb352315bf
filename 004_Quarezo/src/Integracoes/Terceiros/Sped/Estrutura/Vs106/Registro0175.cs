/*
 * Holds one 0175-type register as five string properties whose values are kept as given and are
 * null until set. Instances are collected in the shared list Registros0175.Registros.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0175
    {
        string reg;
        string dtAlt;
        string nrCampo;
        string contAnt;
        /// <summary>
        /// COD_PART uses the same property name as Registro0150.
        /// </summary>
        string codPart;
        public string REG
        {
            get { return reg; }
            set { reg = value; }
        }
        public string DT_ALT
        {
            get { return dtAlt; }
            set { dtAlt = value; }
        }
        public string NR_CAMPO
        {
            get { return nrCampo; }
            set { nrCampo = value; }
        }
        public string CONT_ANT
        {
            get { return contAnt; }
            set { contAnt = value; }
        }
        public string COD_PART
        {
            get { return codPart; }
            set { codPart = value; }
        }

    }
}
