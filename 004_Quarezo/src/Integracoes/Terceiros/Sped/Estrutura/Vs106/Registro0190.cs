/*
 * Holds one 0190 record as the strings REG, UNID and DESCR, each a plain get/set over its own
 * private field. No value is checked, trimmed or defaulted, so each property stays null until a
 * caller sets it.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0190
    {

        private string __REG;
        public string REG
        {
            get
            {
                return __REG;
            }
            set
            {
                __REG = value;
            }
        }

        private string __UNID;
        public string UNID
        {
            get
            {
                return __UNID;
            }
            set
            {
                __UNID = value;
            }
        }

        private string __DESCR;
        public string DESCR
        {
            get
            {
                return __DESCR;
            }
            set
            {
                __DESCR = value;
            }
        }


    }
}
