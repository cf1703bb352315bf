/*
 * Holds the values of one 0000-type register as fifteen string fields, each exposed through a
 * public get/set property named in upper-case layout style. No conversion or validation happens
 * here, so dates, codes and indicators are stored exactly as the caller sets them. Any property
 * that is never set reads back as null. Registro0000Fixo keeps one shared instance of this class.
 */
using System.Windows.Forms;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0000
    {
        /// <summary>
        /// REG is plain text like the rest, and nothing fills it in automatically, so the caller
        /// must set the register identifier itself.
        /// </summary>
        string reg;
        string codVer;
        string codFin;
        string dtIni;
        string dtFin;
        string nome;
        string cnpj;
        string cpf;
        string uf;
        string ie;
        string codMun;
        string im;
        string suframa;
        string indPerfil;
        string indAtiv;

        public string REG
        {
            get { return reg; }
            set { reg = value; }
        }

        public string COD_VER
        {
            get { return codVer; }
            set { codVer = value; }
        }

        public string COD_FIN
        {
            get { return codFin; }
            set { codFin = value; }
        }

        /// <summary>
        /// DT_INI and DT_FIN are strings, so neither a date format nor their order is checked;
        /// whatever text is assigned is read back unchanged.
        /// </summary>
        public string DT_INI
        {
            get { return dtIni; }
            set { dtIni = value; }
        }

        public string DT_FIN
        {
            get { return dtFin; }
            set { dtFin = value; }
        }

        public string NOME
        {
            get { return nome; }
            set { nome = value; }
        }

        public string CNPJ
        {
            get { return cnpj; }
            set { cnpj = value; }
        }

        public string CPF
        {
            get { return cpf; }
            set { cpf = value; }
        }

        public string UF
        {
            get { return uf; }
            set { uf = value; }
        }

        public string IE
        {
            get { return ie; }
            set { ie = value; }
        }

        public string COD_MUN
        {
            get { return codMun; }
            set { codMun = value; }
        }

        public string IM
        {
            get { return im; }
            set { im = value; }
        }

        public string SUFRAMA
        {
            get { return suframa; }
            set { suframa = value; }
        }

        public string IND_PERFIL
        {
            get { return indPerfil; }
            set { indPerfil = value; }
        }

        public string IND_ATIV
        {
            get { return indAtiv; }
            set { indAtiv = value; }
        }
    }
}
