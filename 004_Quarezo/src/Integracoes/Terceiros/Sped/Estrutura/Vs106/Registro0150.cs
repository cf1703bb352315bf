/*
 * Holds one 0150-type register as fourteen string fields behind public get/set properties named in
 * upper-case layout style. Values are kept exactly as given, with no validation, and unset
 * properties read as null. Instances are collected in the shared list Registros0150.Registros.
 */
namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    public class Registro0150
    {
        string reg;
        string codPart;
        string nome;
        string codPais;
        string cnpj;
        string cpf;
        string ie;
        string codMun;
        string suframa;
        /// <summary>
        /// The END property reads and writes this field.
        /// </summary>
        string endereco;
        string num;
        string compl;
        string bairro;
        /// <summary>
        /// CLI_FOR is free text like the others, and nothing here limits which values it may hold.
        /// </summary>
        string cliFor;

        public string REG
        {
            get { return reg; }
            set { reg = value; }
        }

        public string COD_PART
        {
            get { return codPart; }
            set { codPart = value; }
        }

        public string NOME
        {
            get { return nome; }
            set { nome = value; }
        }

        public string COD_PAIS
        {
            get { return codPais; }
            set { codPais = value; }
        }

        /// <summary>
        /// CNPJ and CPF are separate properties, and neither setter clears the other, so both can
        /// hold text at once.
        /// </summary>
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

        public string SUFRAMA
        {
            get { return suframa; }
            set { suframa = value; }
        }

        public string END
        {
            get { return endereco; }
            set { endereco = value; }
        }

        public string NUM
        {
            get { return num; }
            set { num = value; }
        }

        public string COMPL
        {
            get { return compl; }
            set { compl = value; }
        }

        public string BAIRRO
        {
            get { return bairro; }
            set { bairro = value; }
        }

        public string CLI_FOR
        {
            get { return cliFor; }
            set { cliFor = value; }
        }
    }
}
