using System;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    /// <summary>
    /// Classe responsavel pelo registro S1000
    /// </summary>
    public partial class Registros_eSocial
    {
        /// <summary>
        /// Construtor da Classe
        /// </summary>
        public Registros_eSocial()
        {
        }

        /// <summary>
        /// Classe responsavel pelo registro S1000
        /// </summary>
        public partial class S1000
        {
            /// <summary>
            /// Construtor da Classe
            /// </summary>
            public S1000()
            {
            }

            /// <summary>
            /// Campos contendo o comum do registro
            /// </summary>
            public class Comum
            {
                /// <summary>
                /// Construtor da Classe
                /// </summary>
                public Comum()
                {
                }

                /// <summary>
                /// Classe contendo os campos de dados de Envio
                /// </summary>
                public class DadosEnvio : Quarezo.Integracoes.Terceiros.eSocial.Comum.DadosEnvio
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public DadosEnvio()
                    { }
                }

                /// <summary>
                /// Classe contendo os campos de dados do Empregador
                /// </summary>
                public class DadosEmpregador
                {
                    /// <summary>
                    /// Fields start as null until their setters run. Some getters can return null
                    /// even though their setters reject null.
                    /// </summary>
                    private string _iniValidade;
                    private string _fimValidade;
                    private string _nomeRazao;
                    private string _classTrib;
                    /// <summary>
                    /// These int codes start at 0, which each setter treats as a valid code. An
                    /// unset indicator is therefore indistinguishable from an explicit 0.
                    /// </summary>
                    private int _indCooperativa;
                    private int _indConstrutora;
                    private int _indAcordoIsencaoMulta;
                    private string _indSocioOstensivo;
                    private int _indSituacaoEspecial;
                    private string _iniNovaValidade;
                    private string _fimNovaValidade;
                    /// <summary>
                    /// natJuridica and cnaePreponderante are stored without any range or table
                    /// check.
                    /// </summary>
                    private int natJuridicaValue;
                    private int cnaePreponderanteValue;

                    /// <summary>
                    /// Mês e ano da validade das informações prestadas.
                    /// </summary>
                    public string iniValidade 
                    {
                        get { return _iniValidade; }
                        set
                        {
                            // The empty string skips validation and is stored, which allows the
                            // period to be left unset. Null is not treated like the empty string:
                            // it passes this test and then throws NullReferenceException on
                            // Length.
                            if (value != "")
                            {
                                // The value must be exactly six characters in the form MMAAAA. For
                                // example, "032019" is accepted, while "3/2019" and "32019" are
                                // rejected.
                                if (value.Length != 6)
                                {
                                    throw new ArgumentOutOfRangeException("iniValidade\n"
                                                                        + "Erro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }
                                else
                                {
                                    int val_mes;
                                    // Only the month part is parsed. Non-numeric month characters
                                    // make Convert.ToInt32 throw FormatException. The four year
                                    // characters are never checked, so any six-character value
                                    // with a valid month passes.
                                    val_mes = Convert.ToInt32(value.Substring(0, 2));
                                    // Months 00 and 13 or above are rejected. For example,
                                    // "002019" and "132019" both throw here.
                                    if (val_mes < 1 || val_mes > 12)
                                    {
                                        throw new ArgumentOutOfRangeException("iniValidade\n"
                                                                            + "Erro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                    }
                                }
                            }
                            _iniValidade = value;
                        }
                    }

                    /// <summary>
                    /// Mês e ano da última alteração.
                    /// </summary>
                    public string fimValidade
                    {
                        get { return _fimValidade; }
                        set
                        {
                            // Same rule as iniValidade: the empty string is stored unchecked, null
                            // throws on Length, and anything else must be six characters with a
                            // month from 01 to 12.
                            if (value != "")
                            {
                                if (value.Length != 6)
                                {
                                    throw new ArgumentOutOfRangeException("fimValidade\n"
                                                                        + "Erro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }
                                else
                                {
                                    int val_mes;
                                    // Only the first two characters are parsed, and the year is
                                    // not checked.
                                    val_mes = Convert.ToInt32(value.Substring(0, 2));
                                    if (val_mes < 1 || val_mes > 12)
                                    {
                                        throw new ArgumentOutOfRangeException("fimValidade\n"
                                                                            + "Erro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                    }
                                }
                            }
                            _fimValidade = value;
                        }
                    }

                    /// <summary>
                    /// Nome empresarial do empregador. 
                    /// Caso seja o CNPJ raiz, informar a razão social, utilizando o mesmo 
                    /// conteúdo existente no Cadastro Nacional de Pessoa Jurídica
                    /// </summary>
                    public string nomeRazao
                    {
                        get { return _nomeRazao; }
                        set
                        {
                            // Null throws NullReferenceException here, since there is no empty or
                            // null guard. Up to 80 characters, including exactly 80, are accepted.
                            if (value.Length > 80)
                            {
                                throw new ArgumentOutOfRangeException("nomeRazao\n"
                                                                    + "Erro: Quantidade total de caracteres (" + value.Length + ") superior ao permitido"
                                                                    + "\nQantidade de caracteres válido (80)"
                                                                    + "\nFavor Verificar!");
                            }
                            _nomeRazao = value;
                        }
                    }

                    /// <summary>
                    /// Código da classificação tributária do contribuinte, conforme 
                    /// tabela 8.
                    /// </summary>
                    public string classTrib
                    {
                        get { return _classTrib; }
                        set
                        {
                            // The empty string and null are rejected like any other code not in
                            // this list, so the field can never be cleared once set. Null is
                            // placed into the message as an empty value. The accepted codes are
                            // the two-digit strings listed here, leading zero included: "5" is
                            // rejected while "05" is accepted.
                            if (value == "01" || value == "02" || value == "03" || value == "04" || value == "05"
                                || value == "06" || value == "07" || value == "08" || value == "09" || value == "10"
                                || value == "11" || value == "12" || value == "13" || value == "14" || value == "21"
                                || value == "22" || value == "60" || value == "70" || value == "80" || value == "99")
                            {
                                _classTrib = value;
                            }
                            else
                            {
                                throw new ArgumentOutOfRangeException("classTrib\n"
                                                                    + "Erro: Código informado (" + value + ") correspondente à classificação tributária do contribuinte inválido."
                                                                    + "\nO código de classificação tributária do contribuinte deve ser um dos códigos existentes na tabela 8 do eSocial"
                                                                    + "\nFavor Verificar!");
                            }
                        }
                    }

                    /// <summary>
                    /// Natureza jurídica.
                    /// Devem ser preenchidos apenas os códigos básicos de NJ constantes na Tabela de 
                    /// Natureza Jurídica da Receita Federal do Brasil (RFB).
                    /// </summary>
                    public int natJuridica
                    {
                        get { return natJuridicaValue; }
                        set { natJuridicaValue = value; }
                    }

                    /// <summary>
                    /// Código Nacional de Atividades Econômicas (CNAE).
                    /// Devem ser preenchidos apenas os código básico de CNAE.
                    /// Caso não seja informado conteúdo será preenchido o CNAE Fiscal.
                    /// </summary>
                    public int cnaePreponderante
                    {
                        get { return cnaePreponderanteValue; }
                        set { cnaePreponderanteValue = value; }
                    }

                    /// <summary>
                    /// Indicativo de cooperativa:
                    /// 0 - Empresa Construtora
                    /// 1 - Cooperativa de Trabalho
                    /// 2 - Cooperativa de Produção
                    /// 3 - Outras Cooperativas
                    /// </summary>
                    public int indCooperativa
                    {
                        get { return _indCooperativa; }
                        set
                        {
                            // The range check runs first, so an out-of-range code is reported with
                            // the list of valid codes before the classification rule is checked.
                            if (value != 0 && value != 1 && value != 2 && value != 3)
                            {
                                throw new ArgumentOutOfRangeException("indCooperativa\n"
                                                                    + "Erro: Código informado (" + value.ToString() + ") correspondente à indicativo de cooperativa inválido."
                                                                    + "\nO código de indicativo de cooperativa deve ser um dos códigos existentes conforme abaixo:"
                                                                    + "\n0 - Empresa Construtora"
                                                                    + "\n1 - Cooperativa de Trabalho"
                                                                    + "\n2 - Cooperativa de Produção"
                                                                    + "\n3 - Outras Cooperativas"
                                                                    + "\nFavor Verificar!");
                            }
                            //Se diferente de 0 - Empresa Construtora e código de classificação tributária for
                            //diferente de 05 - Cooperativa ou 99 – Outros ou 06 – Empresa com fins lucrativos
                            //que presta serviços para cooperados por intermédio de cooperativa de trabalho ou
                            //07 – Empresa com fins lucrativos e com atividades econômicas então o código é inválido
                            if (value != 0 && _classTrib != "05" && _classTrib != "06" && _classTrib != "07" && _classTrib != "99")
                            {
                                throw new ArgumentOutOfRangeException("indCooperativa\n"
                                                                    + "Erro: Código informado (" + value.ToString() + ") correspondente à indicativo de cooperativa inválido para o código de classificação tributária (" + _classTrib + ")."
                                                                    + "\nFavor verificar regra de validação no manual do eSocial!");
                            }
                            else
                            {
                                // The outer condition always holds when this branch is reached,
                                // because the check above has already thrown for any other
                                // combination. The inner test narrows classifications 06 and 07 to
                                // code 2 only. Classifications 05 and 99 accept any of 1, 2 or 3.
                                if (value != 0 && (_classTrib == "05" || _classTrib == "06" || _classTrib == "07" || _classTrib == "99"))
                                {
                                    if (value != 2 && (_classTrib == "06" || _classTrib == "07"))
                                    {
                                        throw new ArgumentOutOfRangeException("indCooperativa\n"
                                                                            + "Erro: Código informado (" + value.ToString() + ") correspondente à indicativo de cooperativa inválido para o código de classificação tributária (" + _classTrib + ")."
                                                                            + "\nFavor verificar regra de validação no manual do eSocial!");
                                    }
                                }
                            }
                            // Stored only after every check above passes, so a rejected code
                            // leaves the previous value in place.
                            _indCooperativa = value;
                        }
                    }

                    /// <summary>
                    /// Indicativo de empresa construtora
                    /// 0 - Não é Construtora
                    /// 1 - Empresa Construtora
                    /// </summary>
                    public int indConstrutora
                    {
                        get { return _indConstrutora; }
                        set
                        {
                            // Only 0 and 1 are accepted. A newly created instance already holds 0
                            // before any set.
                            if (value != 0 && value != 1)
                            {
                                throw new ArgumentOutOfRangeException("indConstrutora\n"
                                                                    + "Erro: Código informado (" + value.ToString() + ") correspondente à indicativo de construtora inválido."
                                                                    + "\nO código de indicativo de construtora deve ser um dos códigos existentes (0 - Não é Construtora ou 1 - Empresa Construtora)"
                                                                    + "\nFavor Verificar!");
                            }
                            _indConstrutora = value;
                        }
                    }

                    /// <summary>
                    /// Indicativo da existência de acordo internacional para isenção de multa
                    /// 0 Sem acordo
                    /// 1 Com acordo
                    /// </summary>
                    public int indAcordoIsencaoMulta
                    {
                        get { return _indAcordoIsencaoMulta; }
                        set
                        {
                            // Only 0 and 1 are accepted. The default 0 means "sem acordo" until
                            // this is set.
                            if (value != 0 && value != 1)
                            {
                                throw new ArgumentOutOfRangeException("indAcordoIsencaoMulta\n"
                                                                    + "Erro: Código informado (" + value.ToString() + ") correspondente à indicativo da existência de acordo internacional para isenção de multa inválido."
                                                                    + "\nO código de Indicativo da existência de acordo internacional para isenção de multa deve ser um dos códigos existentes (0 - Sem acordo ou 1 - Com acordo)"
                                                                    + "\nFavor Verificar!");
                            }
                            _indAcordoIsencaoMulta = value;
                        }
                    }

                    /// <summary>
                    /// Indica se o declarante é sócio ostensivo em sociedade em conta de participação
                    /// S Sim
                    /// N Não
                    /// </summary>
                    public string indSocioOstensivo
                    {
                        get { return _indSocioOstensivo; }
                        set
                        {
                            // Only the uppercase letters "S" and "N" are accepted. Lowercase
                            // letters, the empty string and null are all rejected, so the field
                            // cannot be cleared.
                            if (value != "S" && value != "N")
                            {
                                throw new ArgumentOutOfRangeException("indSocioOstensivo\n"
                                                                    + "Erro: Valor informado (" + value + ") correspondente à declarante sócio ostensivo em sociedade em conta de participação inválido."
                                                                    + "\nO valor para indicativo de declarante é sócio ostensivo em sociedade em conta de participação"
                                                                    + " deve ser um dos códigos existentes (S - Sim ou N - Não)"
                                                                    + "\nFavor Verificar!");
                            }
                            _indSocioOstensivo = value;
                        }
                    }

                    /// <summary>
                    /// Indicativo de Situação Especial:
                    /// 0 - Situação Normal
                    /// 1 - Extinção
                    /// 2 - Fusão
                    /// 3 - Cisão
                    /// 4 - Incorporação
                    /// </summary>
                    public int indSituacaoEspecial
                    {
                        get { return _indSituacaoEspecial; }
                        set
                        {
                            // Codes 0 to 4 are accepted. The default field value 0 corresponds to
                            // the normal situation.
                            if (value != 0 && value != 1 && value != 2 && value != 3 && value != 4)
                            {
                                throw new ArgumentOutOfRangeException("indSituacaoEspecial\n"
                                                                    + "Erro: Código informado (" + value.ToString() + ") correspondente à indicativo de situação especial inválido."
                                                                    + "\nO código para indicativo de situação especial deve ser um dos códigos existentes (0 - Situação Normal, 1 - Extinção, 2 - Fusão, 3 - Cisão ou 4 - Incorporação)"
                                                                    + "\nFavor Verificar!");
                            }
                            _indSituacaoEspecial = value;
                        }
                    }

                    /// <summary>
                    /// Mês e ano do início da validade das informações prestadas. 
                    /// * Caso tenha sido totalmente informado o evento (tabela de informações) deve ser igual ao 
                    /// valor informado no identificador do período de validade das informações prestadas 
                    /// (S1000/infoEmpregador/inclusao/idePeriodo/iniValid) ou no evento de alteração no período 
                    /// imediatamente anterior – informação importante, pois este campo indica a qual período de 
                    /// validade pertence as informações que estão sendo alteradas.
                    /// * Caso tenha sido informado tabela de retificação do evento: Deve ser igual ao SIGESP
                    /// </summary>
                    public string iniNovaValidade
                    {
                        get { return _iniNovaValidade; }
                        set
                        {
                            // Same MMAAAA rule as iniValidade. An empty value clears the field
                            // without validation.
                            if (value != "")
                            {
                                if (value.Length != 6)
                                {
                                    throw new ArgumentOutOfRangeException("iniNovaValidade\n"
                                                                        + "Erro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }
                                else
                                {
                                    int val_mes;
                                    // Only the month digits are parsed. A non-numeric month throws
                                    // FormatException before the range check.
                                    val_mes = Convert.ToInt32(value.Substring(0, 2));
                                    if (val_mes < 1 || val_mes > 12)
                                    {
                                        throw new ArgumentOutOfRangeException("iniNovaValidade\n"
                                                                            + "Erro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                    }
                                }
                            }
                            _iniNovaValidade = value;
                        }
                    }

                    /// <summary>
                    /// Mês e ano do fim da validade das informações prestadas.
                    /// * Caso tenha sido totalmente informado o evento (tabela de informações) deve ser igual ao valor 
                    /// informado no identificador do período de validade das informações prestadas 
                    /// (S1000/infoEmpregador/inclusao/idePeriodo/fimValid) ou no evento de alteração no período seguinte 
                    /// – informação importante, pois este campo indica até que período de validade pertencem as 
                    /// informações que estão sendo alteradas.
                    /// * Caso tenha sido informado tabela de retificação do evento: Deve ser igual ao SIGESP
                    /// * Caso segmento em Saúde: Preenchido com mês e ano do vencimento do "ASA";
                    /// </summary>
                    public string fimNovaValidade
                    {
                        get { return _fimNovaValidade; }
                        set
                        {
                            // Same MMAAAA rule as the other period fields. The empty string is
                            // accepted as "not informed".
                            if (value != "")
                            {
                                if (value.Length != 6)
                                {
                                    throw new ArgumentOutOfRangeException("fimNovaValidade\n"
                                                                        + "Erro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                }
                                else
                                {
                                    int val_mes;
                                    // Only the month digits are parsed, and the year part is
                                    // accepted as given.
                                    val_mes = Convert.ToInt32(value.Substring(0, 2));
                                    if (val_mes < 1 || val_mes > 12)
                                    {
                                        throw new ArgumentOutOfRangeException("fimNovaValidade\n"
                                                                            + "Erro: Mês e ano informado (" + value + ") inválido, Formato correto da data MMAAAA");
                                    }
                                }
                            }
                            _fimNovaValidade = value;
                        }
                    }
                }

                /// <summary>
                /// Classe contendo os campos de dados da Alíquota RAT 
                /// </summary>
                public class DadosAliqRat
                {
                    /// <summary>
                    /// The two process-type fields are validated, while the process numbers beside
                    /// them are stored as given.
                    /// </summary>
                    private string _tpProcessoProcAdmJudRat;
                    private string _tpProcessoProcAdmJudFap;
                    private int aliqRatValue;
                    private decimal fapValue;
                    private string nrProcessoRatValue;
                    private string nrProcessoFapValue;

                    /// <summary>
                    /// Alíquota RAT da Tabela 28 vigente no mês de competência do evento.
                    /// </summary>
                    public int aliqRat
                    {
                        get { return aliqRatValue; }
                        set { aliqRatValue = value; }
                    }

                    /// <summary>
                    /// FAP vigente no mês de competência do evento, 
                    /// desde que o estabelecimento esteja sujeito à alíquota de que trata o art. 203 do RPS.
                    /// </summary>
                    public decimal fap
                    {
                        get { return fapValue; }
                        set { fapValue = value; }
                    }

                    /// <summary>
                    /// Alíquota RAT de que trata o art. 203 do RPS ajustada pelo FAP 
                    /// aplicável ao estabelecimento naquele mês, obtida com o uso da seguinte fórmula:
                    /// aliqRat X fap
                    /// Onde o fap é sempre igual a 1 para os estabelecimentos não sujeitos ao ajuste desse FAP.
                    /// </summary>
                    public decimal aliqRatAjustada
                    {
                        get
                        {
                            // Computed on every read from the current fap and aliqRat. It is never
                            // stored, so changing either input changes the result at once. The int
                            // aliqRat is widened to decimal, so there is no rounding. For example,
                            // aliqRat 2 with fap 1.5 gives 3.0. If fap was never set it is 0, and
                            // the result is 0 rather than aliqRat.
                            return (fap * aliqRat);
                        }
                    }

                    /// <summary>
                    /// Tipo de processo administrativo ou judicial, relacionado à RAT ajustada por decisão não 
                    /// definitiva (liminar).
                    /// A - Processo Administrativo
                    /// J - Processo Judicial
                    /// </summary>
                    public string tpProcessoProcAdmJudRat
                    {
                        get { return _tpProcessoProcAdmJudRat; }
                        set
                        {
                            // Null and the empty string are both accepted, so no process type may
                            // be informed. Otherwise only uppercase "A" or "J" are valid.
                            if (value != "A" && value != "J" && value != "" && value != null)
                            {
                                throw new ArgumentOutOfRangeException("tpProcessoProcAdmJudRat\n"
                                                                    + "Erro: Valor informado (" + value + ") correspondente ao tipo de processo RAT inválido."
                                                                    + "\nO valor para tipo de processo RAT deve ser um dos códigos existentes (A - Administrativo ou J - Judicial)"
                                                                    + "\nFavor Verificar!");
                            }
                            _tpProcessoProcAdmJudRat = value;
                        }
                    }

                    /// <summary>
                    /// Número do processo administrativo ou judicial relacionado à RAT não definitiva. 
                    /// </summary>
                    public string nrProcessoProcAdmJudRat
                    {
                        get { return nrProcessoRatValue; }
                        set { nrProcessoRatValue = value; }
                    }

                    /// <summary>
                    /// Tipo de processo administrativo ou judicial, relacionado ao FAP ajustado por decisão não 
                    /// definitiva (Revisional, Regressiva, Contestatória ou Liminar).
                    /// A - Processo Administrativo
                    /// J - Processo Judicial
                    /// </summary>
                    public string tpProcessoProcAdmJudFap
                    {
                        get { return _tpProcessoProcAdmJudFap; }
                        set
                        {
                            // Same rule as the RAT process type: null, empty, "A" or "J" only.
                            if (value != "A" && value != "J" && value != "" && value != null)
                            {
                                throw new ArgumentOutOfRangeException("tpProcessoProcAdmJudFap\n"
                                                                    + "Erro: Valor informado (" + value + ") correspondente ao tipo de processo FAP inválido."
                                                                    + "\nO valor para tipo de processo FAP deve ser um dos códigos existentes (A - Administrativo ou J - Judicial)"
                                                                    + "\nFavor Verificar!");
                            }
                            _tpProcessoProcAdmJudFap = value;
                        }
                    }

                    /// <summary>
                    /// Número do processo administrativo ou judicial relacionado ao FAP não definitivo. 
                    /// </summary>
                    public string nrProcessoProcAdmJudFap
                    {
                        get { return nrProcessoFapValue; }
                        set { nrProcessoFapValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados de isenção
                /// </summary>
                public class DadosIsencao
                {
                    /// <summary>
                    /// The protocol and certificate numbers and the page number are stored without
                    /// checks. Only siglaMin and the four dates are validated on set.
                    /// </summary>
                    private string _siglaMin;
                    private string nrCertificadoValue;
                    private string _dtEmissaoCertificado;
                    private string _dtVenctoCertificado;
                    private string nrProtRenovacaoValue;
                    private string _dtProtRenovacao;
                    private string _dtDou;
                    private int pagDouValue;

                    /// <summary>
                    /// Informação da sigla do Ministério ou Lei que concedeu o certificado (i.e: CNAS ou LEI).
                    /// </summary>
                    public string siglaMin
                    {
                        get { return _siglaMin; }
                        set
                        {
                            // Null and the empty string are accepted, meaning no certificate.
                            // Otherwise the value must be one of the five uppercase acronyms,
                            // compared case-sensitively.
                            if (value != "CNAS" && value != "MEC" && value != "MS" && value != "MDS" && value != "LEI" && value != "" && value != null)
                            {
                                throw new ArgumentOutOfRangeException("siglaMin\n"
                                                                    + "Erro: Valor informado (" + value + ") correspondente a identificação do ministério/lei que concedeu o certificado inválido."
                                                                    + "\nO valor para a identificação do ministério/lei que concedeu o certificado inválido"
                                                                    + " deve ser um dos códigos existentes (CNAS , MEC, MS, MDS ou LEI)"
                                                                    + "\nFavor Verificar!");
                            }
                            _siglaMin = value;
                        }
                    }

                    /// <summary>
                    /// Número do certificado ou da lei que concedeu a imunidade.
                    /// </summary>
                    public string nrCertificado
                    {
                        get { return nrCertificadoValue; }
                        set { nrCertificadoValue = value; }
                    }

                    /// <summary>
                    /// Data de emissão do certificado ou da publicação da lei que concedeu a imunidade.
                    /// </summary>
                    public string dtEmissaoCertificado
                    {
                        get { return _dtEmissaoCertificado; }
                        set
                        {
                            // Only the length is checked, eight characters in the form DDMMAAAA.
                            // Day, month and year values are not parsed, so "99999999" passes. The
                            // empty string is accepted as "not informed", while null throws on
                            // Length.
                            if (value != "")
                            {
                                if (value.Length != 8)
                                {
                                    throw new ArgumentOutOfRangeException("dtEmissaoCertificado\n"
                                                                        + "Erro: Data de emissão do certificado/publicação da lei informado (" + value + ") inválido, Formato correto da data DDMMAAAA");
                                }
                            }
                            _dtEmissaoCertificado = value;
                        }
                    }

                    /// <summary>
                    /// Data de vencimento do certificado de imunidade.
                    /// </summary>
                    public string dtVenctoCertificado
                    {
                        get { return _dtVenctoCertificado; }
                        set
                        {
                            // Only the eight-character length is enforced. Digits and calendar
                            // validity are not checked, and the empty string is stored unchecked.
                            if (value != "")
                            {
                                if (value.Length != 8)
                                {
                                    throw new ArgumentOutOfRangeException("dtVenctoCertificado\n"
                                                                        + "Erro: Data de vencimento do certificado informado (" + value + ") inválido, Formato correto da data DDMMAAAA");
                                }
                            }
                            _dtVenctoCertificado = value;
                        }
                    }

                    /// <summary>
                    /// Número do protocolo de solicitação de renovação do certificado.
                    /// </summary>
                    public string nrProtRenovacao
                    {
                        get { return nrProtRenovacaoValue; }
                        set { nrProtRenovacaoValue = value; }
                    }

                    /// <summary>
                    /// Data do protocolo de solicitação de renovação do certificado.
                    /// </summary>
                    public string dtProtRenovacao
                    {
                        get { return _dtProtRenovacao; }
                        set
                        {
                            // Same eight-character DDMMAAAA length rule. Null is not treated as
                            // empty and throws on Length.
                            if (value != "")
                            {
                                if (value.Length != 8)
                                {
                                    throw new ArgumentOutOfRangeException("dtProtRenovacao\n"
                                                                        + "Erro:Data do protocolo de renovação informado (" + value + ") inválido, Formato correto da data DDMMAAAA");
                                }
                            }
                            _dtProtRenovacao = value;
                        }
                    }

                    /// <summary>
                    /// Data de publicação no DOU do ato de concessão do benefício de isenção.
                    /// </summary>
                    public string dtDou
                    {
                        get { return _dtDou; }
                        set
                        {
                            // Same eight-character DDMMAAAA length rule, with the empty string
                            // allowed.
                            if (value != "")
                            {
                                if (value.Length != 8)
                                {
                                    throw new ArgumentOutOfRangeException("dtDou\n"
                                                                        + "Erro: Data de publicação no diário oficial da união informado (" + value + ") inválido, Formato correto da data DDMMAAAA");
                                }
                            }
                            _dtDou = value;
                        }
                    }

                    /// <summary>
                    /// Página do Diário Oficial da União - Seção 1 em que foi publicado o ato de concessão do benefício de isenção.
                    /// </summary>
                    public int pagDou
                    {
                        get { return pagDouValue; }
                        set { pagDouValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados do contato
                /// </summary>
                public class Contato
                {
                    private string _nomeContato;
                    private string _cpfContato;
                    /// <summary>
                    /// The phone, fax and e-mail fields are stored as given, with no format or
                    /// length check.
                    /// </summary>
                    private string foneFixoValue;
                    private string _foneCelular;
                    private string faxValue;
                    private string emailValue;

                    /// <summary>
                    /// Informar o nome completo do contato na empresa/órgão público
                    /// OBG
                    /// </summary>
                    public string nomeContato
                    {
                        get { return _nomeContato; }
                        set
                        {
                            // An empty name is stored without the length check. Names of 60
                            // characters or more are rejected, so the longest accepted name has 59
                            // characters. Null reaches Length and throws NullReferenceException.
                            if (value != "")
                            {
                                if (value.Length >= 60)
                                {
                                    throw new ArgumentOutOfRangeException("nomeContato\n"
                                                                        + "Erro: Quantidade total de caracteres (" + value.Length + ") superior ao permitido"
                                                                        + "\nQantidade de caracteres válido (60)"
                                                                        + "\nFavor Verificar!");
                                }
                            }
                            _nomeContato = value;
                        }
                    }

                    /// <summary>
                    /// Informar o CPF do contato na empresa/órgão público.
                    /// OBG
                    /// </summary>
                    public string cpfContato
                    {
                        get { return _cpfContato; }
                        set
                        {
                            // The input is parsed to an unsigned 64-bit number and written back
                            // with zero-padding to 11 digits before the check digits are
                            // validated. For example, "1234567890" becomes "01234567890". Text
                            // with non-digits, separators or a minus sign makes Convert.ToUInt64
                            // throw FormatException or OverflowException instead of the
                            // ArgumentOutOfRangeException below.
                            if (!Quarezo.Integracoes.Terceiros.eSocial.Comum.ValidarCpf(Convert.ToUInt64(value).ToString("00000000000")))
                            {
                                throw new ArgumentOutOfRangeException("cpfContato\n"
                                                                    + "Erro: Número de CPF (" + value + ") inválido");
                            }
                            // The normalized, zero-padded 11-digit form is stored rather than the
                            // raw input, so the getter returns a value of fixed length.
                            _cpfContato = Convert.ToUInt64(value).ToString("00000000000");
                        }
                    }

                    /// <summary>
                    /// Informar o número do telefone fixo do do contato na empresa/órgão público.
                    /// </summary>
                    public string foneFixo
                    {
                        get { return foneFixoValue; }
                        set { foneFixoValue = value; }
                    }

                    /// <summary>
                    /// Informar o número do celular do contato na empresa/órgão público.
                    /// </summary>
                    public string foneCelular
                    {
                        get { return _foneCelular; }
                        set { _foneCelular = value; }
                    }

                    /// <summary>
                    /// Informar o número do FAX do contato na empresa/órgão público.
                    /// </summary>
                    public string fax
                    {
                        get { return faxValue; }
                        set { faxValue = value; }
                    }

                    /// <summary>
                    /// Informar o e-mail do contato na empresa/órgão público.
                    /// </summary>
                    public string email
                    {
                        get { return emailValue; }
                        set { emailValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos da Software House
                /// </summary>
                public class SoftwareHouse
                {
                    private string _cnpjSoftwareHouse;
                    /// <summary>
                    /// Only the CNPJ is validated. Name, contact, phone, municipality code, state
                    /// and e-mail are stored unchanged.
                    /// </summary>
                    private string nomeRazaoValue;
                    private string nomeContatoValue;
                    private string telefoneValue;
                    private string codMunicipioValue;
                    private string ufValue;
                    private string emailValue;

                    /// <summary>
                    /// Informar o número de CNPJ atribuído a Software House, conforme registrado no Cadastro Nacional da Pessoa 
                    /// Jurídica.
                    /// OBG
                    /// </summary>
                    public string cnpjSoftwareHouse
                    {
                        get { return _cnpjSoftwareHouse; }
                        set
                        {
                            // The input is parsed and zero-padded to 14 digits before validation.
                            // For example, "1234567000195" becomes "01234567000195". Punctuated
                            // input such as dots, slashes or dashes makes Convert.ToUInt64 throw
                            // before validation is reached.
                            if (!Quarezo.Integracoes.Terceiros.eSocial.Comum.ValidarCnpj(Convert.ToUInt64(value).ToString("00000000000000")))
                            {
                                throw new ArgumentOutOfRangeException("cnpjSoftwareHouse\n"
                                                                    + "Erro: Número de CNPJ (" + value + ") inválido");
                            }
                            // The padded 14-digit form is what gets stored, so leading zeros lost
                            // by numeric input are restored.
                            _cnpjSoftwareHouse = Convert.ToUInt64(value).ToString("00000000000000");
                        }
                    }

                    /// <summary>
                    /// Informar o nome completo da Software House.
                    /// OBG
                    /// </summary>
                    public string nomeRazao
                    {
                        get { return nomeRazaoValue; }
                        set { nomeRazaoValue = value; }
                    }

                    /// <summary>
                    /// Informar o nome completo do contato na Software House.
                    /// OBG
                    /// </summary>
                    public string nomeContato
                    {
                        get { return nomeContatoValue; }
                        set { nomeContatoValue = value; }
                    }

                    /// <summary>
                    /// Informar o número do telefone da Software House
                    /// Informar com DDD
                    /// </summary>
                    public string telefone
                    {
                        get { return telefoneValue; }
                        set { telefoneValue = value; }
                    }

                    /// <summary>
                    /// Informar o código do município conforme tabela do IBGE na Software House.
                    /// </summary>
                    public string codMunicipio
                    {
                        get { return codMunicipioValue; }
                        set { codMunicipioValue = value; }
                    }

                    /// <summary>
                    /// Informar a sigla da Unidade da Federação na Software House.
                    /// </summary>
                    public string uf
                    {
                        get { return ufValue; }
                        set { ufValue = value; }
                    }

                    /// <summary>
                    /// Informar o endereço eletrônico da Software House.
                    /// </summary>
                    public string email
                    {
                        get { return emailValue; }
                        set { emailValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados da Processo Administrativo e Judicial
                /// </summary>
                public class ProcAdmJud
                {
                    /// <summary>
                    /// The process type is kept as a string with no check against the list in the
                    /// summary. Codes such as "02" and "2" are stored as distinct values.
                    /// </summary>
                    private string tpProcessoValue;
                    private string nrProcessoValue;

                    /// <summary>
                    /// Informar esta tag caso o contribuinte seja "sub-rogado" na responsabilidade tributária por força de 
                    /// tutela antecipada concedida por processo judicial: preencher com 1. Em caso negativo, omitir a tag.
                    /// Outros valores, ver tabela de “Tipos de Processos”;
                    /// Se 02, 05, 09, ou 90 – N processo (1140) ou N decisão não definitiva (1159)
                    /// Se 03 ou 04 – N processo (1141) ou N decisão não definitiva (1160)
                    /// Se 06 ou 07 – N processo (1142) ou N decisão não definitiva (1161)
                    /// </summary>
                    public string tpProcesso
                    {
                        get { return tpProcessoValue; }
                        set { tpProcessoValue = value; }
                    }

                    /// <summary>
                    /// Informar o número do processo judicial.
                    /// </summary>
                    public string nrProcesso
                    {
                        get { return nrProcessoValue; }
                        set { nrProcessoValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados da Identificação do Período
                /// </summary>
                public class IdePeriodo
                {
                    /// <summary>
                    /// The period strings here are stored without the MMAAAA checks used in
                    /// DadosEmpregador. IdePeriodoInclusao inherits this unvalidated behaviour.
                    /// </summary>
                    private string iniValidadeValue;
                    private string fimValidadeValue;

                    /// <summary>
                    /// Mês e ano do início da validade das informações prestadas.
                    /// </summary>
                    public string iniValidade
                    {
                        get { return iniValidadeValue; }
                        set { iniValidadeValue = value; }
                    }

                    /// <summary>
                    /// Mês e ano do fim da validade das informações prestadas.
                    /// </summary>
                    public string fimValidade
                    {
                        get { return fimValidadeValue; }
                        set { fimValidadeValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados da Informações Complementares
                /// </summary>
                public class InfoComplementares
                {
                    /// <summary>
                    /// Stored as given, without the S/N or 0 to 4 checks applied by the properties
                    /// of the same name in DadosEmpregador.
                    /// </summary>
                    private string indSocioOstensivoValue;
                    private int indSituacaoEspecialValue;

                    /// <summary>
                    /// Indica se o declarante é sócio ostensivo em sociedade em conta de participação
                    /// </summary>
                    public string indSocioOstensivo
                    {
                        get { return indSocioOstensivoValue; }
                        set { indSocioOstensivoValue = value; }
                    }

                    /// <summary>
                    /// Indicativo de Situação Especial
                    /// </summary>
                    public int indSituacaoEspecial
                    {
                        get { return indSituacaoEspecialValue; }
                        set { indSituacaoEspecialValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados dos Organismos internacionai e outras instituições extraterritoriais
                /// </summary>
                public class InfoOrgInternacional
                {
                    /// <summary>
                    /// Any int is accepted here, unlike the 0 or 1 check in DadosEmpregador.
                    /// </summary>
                    private int indAcordoIsencaoMultaValue;

                    /// <summary>
                    /// Indicativo da existência de acordo internacional para isenção de multa
                    /// </summary>
                    public int indAcordoIsencaoMulta
                    {
                        get { return indAcordoIsencaoMultaValue; }
                        set { indAcordoIsencaoMultaValue = value; }
                    }
                }
            }

            /// <summary>
            /// Campos contendo a estrutura do registro
            /// </summary>
            public partial class Estrutura
            {
                /// <summary>
                /// Construtor da Classe
                /// </summary>
                public Estrutura()
                {
                }

                /// <summary>
                /// Classe contendo os campos dos dados da Identificação do Evento
                /// </summary>
                public class IdeEvento
                {
                    /// <summary>
                    /// tpAmb, procEmi and indSegmento accept any int. The defaults of 0 lie outside
                    /// the codes listed in the summaries.
                    /// </summary>
                    private int tpAmbValue;
                    private int procEmiValue;
                    private int indSegmentoValue;
                    private string verProcValue;

                    /// <summary>
                    /// Identificação do tipo de ambiente de geração do evento: 1 - Produção / 2 - Produção Restrita
                    /// OBG 
                    /// </summary>
                    public int tpAmb
                    {
                        get { return tpAmbValue; }
                        set { tpAmbValue = value; }
                    }

                    /// <summary>
                    /// Identificador do processo de geração do evento: 1 – Aplicativo do empregador / 
                    /// 2 – Serviço web Empresa/Órgão Público
                    /// OBG
                    /// </summary>
                    public int procEmi
                    {
                        get { return procEmiValue; }
                        set { procEmiValue = value; }
                    }

                    /// <summary>
                    /// Informar o código do segmento do empregador conforme tabela de Segmentos das Empresas 
                    /// </summary>
                    public int indSegmento
                    {
                        get { return indSegmentoValue; }
                        set { indSegmentoValue = value; }
                    }

                    /// <summary>
                    /// Informar a versão do aplicativo emissor do evento.
                    /// OBG
                    /// </summary>
                    public string verProc
                    {
                        get { return verProcValue; }
                        set { verProcValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados da Identificação do Empregador
                /// </summary>
                public class IdeEmpregador
                {
                    /// <summary>
                    /// The inscription type and number are not cross-checked, so a number of any
                    /// length is stored for any type.
                    /// </summary>
                    private int tpInscricaoValue;
                    private string nrInscricaoValue;

                    /// <summary>
                    /// Tabela 05:
                    /// 1 – CNPJ
                    /// 2 – CPF
                    /// 3 – CNO
                    /// 4 – CAEPF
                    /// </summary>
                    public int tpInscricao
                    {
                        get { return tpInscricaoValue; }
                        set { tpInscricaoValue = value; }
                    }

                    /// <summary>
                    /// Informar o número de inscrição do empregador no tipo respectivo de inscrição: 
                    /// - Para inscrição do tipo 1 informar os 8 primeiros dígitos (raiz do CNPJ);
                    /// - Para inscrição do tipo 2 informar os 11 dígitos do CPF;
                    /// - Para inscrição do tipo 3 informar os 14 dígitos do CNO; 
                    /// - Para inscrição do tipo 4 informar os 14 dígitos do CAEPF.
                    /// Caso seja Órgão Público e tipo for 1 informar o CNPJ do Órgão Público.
                    /// </summary>
                    public string nrInscricao
                    {
                        get { return nrInscricaoValue; }
                        set { nrInscricaoValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados da Identificação do Período da Inclusão
                /// </summary>
                public class IdePeriodoInclusao : Registros_eSocial.S1000.Comum.IdePeriodo
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public IdePeriodoInclusao()
                    {
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados do processo administrativo relacionado à RAT não definitiva
                /// </summary>
                public class ProcAdmJudRatInclusao : Registros_eSocial.S1000.Comum.ProcAdmJud
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public ProcAdmJudRatInclusao()
                    {
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados do processo administrativo relacionado à FAP não definitiva
                /// </summary>
                public class ProcAdmJudFapInclusao : Registros_eSocial.S1000.Comum.ProcAdmJud
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public ProcAdmJudFapInclusao()
                    {
                    }

                }

                /// <summary>
                /// Classe contendo os campos dos dados da Aliquota Rat
                /// </summary>
                public class AliqRatInclusao
                {
                    private int aliqRatValue;
                    private decimal fapValue;
                    private decimal aliqRatAjustadaValue;
                    /// <summary>
                    /// Both process references start as null. They are only populated when the
                    /// caller assigns them.
                    /// </summary>
                    private ProcAdmJudRatInclusao procAdmJudRatValue;
                    private ProcAdmJudFapInclusao procAdmJudFapValue;

                    /// <summary>
                    /// Alíquota RAT da Tabela 28 vigente no mês de competência do evento.
                    /// </summary>
                    public int aliqRat
                    {
                        get { return aliqRatValue; }
                        set { aliqRatValue = value; }
                    }

                    /// <summary>
                    /// FAP vigente no mês de competência do evento, 
                    /// desde que o estabelecimento esteja sujeito à alíquota de que trata o art. 203 do RPS.
                    /// </summary>
                    public decimal fap
                    {
                        get { return fapValue; }
                        set { fapValue = value; }
                    }

                    /// <summary>
                    /// Alíquota RAT de que trata o art. 203 do RPS ajustada pelo FAP 
                    /// aplicável ao estabelecimento naquele mês, obtida com o uso da seguinte fórmula:
                    /// aliqRat X fap
                    /// Onde o fap é sempre igual a 1 para os estabelecimentos não sujeitos ao ajuste desse FAP.
                    /// </summary>
                    public decimal aliqRatAjustada
                    {
                        // Unlike the computed property of the same name in DadosAliqRat, this is a
                        // stored value. Nothing here keeps it equal to aliqRat times fap, so the
                        // caller must set it consistently.
                        get { return aliqRatAjustadaValue; }
                        set { aliqRatAjustadaValue = value; }
                    }

                    /// <summary>
                    /// Processo administrativo ou judicial relacionado à RAT ajustada por decisão não definitiva
                    /// </summary>
                    public ProcAdmJudRatInclusao procAdmJudRat
                    {
                        get { return procAdmJudRatValue; }
                        set { procAdmJudRatValue = value; }
                    }

                    /// <summary>
                    /// Processo administrativo ou judicial relacionado ao FAP ajustado por decisão não definitiva
                    /// </summary>
                    public ProcAdmJudFapInclusao procAdmJudFap
                    {
                        get { return procAdmJudFapValue; }
                        set { procAdmJudFapValue = value; }
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados do isencao
                /// </summary>
                public class DadosIsencaoInclusao : Registros_eSocial.S1000.Comum.DadosIsencao
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public DadosIsencaoInclusao()
                    {
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados dos contatos
                /// </summary>
                public class ContatoInclusao : Registros_eSocial.S1000.Comum.Contato
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public ContatoInclusao()
                    {
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados dos Organismos internacionai e outras instituições extraterritoriais
                /// </summary>
                public class InfoOrgInternacionalInclusao : Registros_eSocial.S1000.Comum.InfoOrgInternacional
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public InfoOrgInternacionalInclusao()
                    {
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados da Software House
                /// </summary>
                public class SoftwareHouseInclusao : Registros_eSocial.S1000.Comum.SoftwareHouse
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public SoftwareHouseInclusao()
                    {
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados da Informações Complementares
                /// </summary>
                public class InfoComplementaresInclusao : Registros_eSocial.S1000.Comum.InfoComplementares
                {
                    /// <summary>
                    /// Construtor da Classe
                    /// </summary>
                    public InfoComplementaresInclusao()
                    {
                    }
                }

                /// <summary>
                /// Classe contendo os campos dos dados do cadastro para inclusao
                /// </summary>
                public partial class InfoCadastroInclusao
                {
                    /// <summary>
                    /// Unlike Comum.DadosEmpregador, these setters validate nothing. classTrib and
                    /// indCooperativa here are not cross-checked, and any int or string is stored.
                    /// </summary>
                    private string nomeRazaoValue;
                    private string classTribValue;
                    private int natJuridicaValue;
                    private int cnaePreponderanteValue;
                    private int indCooperativaValue;
                    private int indConstrutoraValue;
                    /// <summary>
                    /// Nested objects start as null and are not created by this class. The caller
                    /// must assign them before their members are read.
                    /// </summary>
                    private AliqRatInclusao aliqRatValue;
                    private DadosIsencaoInclusao dadosIsencaoValue;
                    private ContatoInclusao contatoInclusao;
                    private InfoOrgInternacionalInclusao infoOrgInternacionalValue;
                    private SoftwareHouseInclusao softwareHouseInclusao;
                    private InfoComplementaresInclusao complementaresInclusao;

                    /// <summary>
                    /// Nome empresarial do empregador. 
                    /// Caso seja o CNPJ raiz, informar a razão social, utilizando o mesmo 
                    /// conteúdo existente no Cadastro Nacional de Pessoa Jurídica
                    /// </summary>
                    public string nomeRazao
                    {
                        get { return nomeRazaoValue; }
                        set { nomeRazaoValue = value; }
                    }

                    /// <summary>
                    /// Código da classificação tributária do contribuinte, conforme 
                    /// tabela 8.
                    /// </summary>
                    public string classTrib
                    {
                        get { return classTribValue; }
                        set { classTribValue = value; }
                    }

                    /// <summary>
                    /// Natureza jurídica.
                    /// Devem ser preenchidos apenas os códigos básicos de NJ constantes na Tabela de 
                    /// Natureza Jurídica da Receita Federal do Brasil
                    /// </summary>
                    public int natJuridica
                    {
                        get { return natJuridicaValue; }
                        set { natJuridicaValue = value; }
                    }

                    /// <summary>
                    /// Código Nacional de Atividades Econômicas (CNAE).
                    /// Devem ser preenchidos apenas os código básico de CNAE.
                    /// Caso não seja informado conteúdo será preenchido o CNAE Fiscal.
                    /// </summary>
                    public int cnaePreponderante
                    {
                        get { return cnaePreponderanteValue; }
                        set { cnaePreponderanteValue = value; }
                    }

                    /// <summary>
                    /// Indicativo de cooperativa:
                    /// 0 - Empresa Construtora
                    /// 1 - Cooperativa de Trabalho
                    /// 2 - Cooperativa de Produção
                    /// 3 - Outras Cooperativas
                    /// </summary>
                    public int indCooperativa
                    {
                        get { return indCooperativaValue; }
                        set { indCooperativaValue = value; }
                    }

                    /// <summary>
                    /// Indicativo de empresa construtora
                    /// 0 - Não é Construtora
                    /// 1 - Empresa Construtora
                    /// </summary>
                    public int indConstrutora
                    {
                        get { return indConstrutoraValue; }
                        set { indConstrutoraValue = value; }
                    }

                    /// <summary>
                    /// Dados da alíquota RAT
                    /// </summary>
                    public AliqRatInclusao aliqRat
                    {
                        get { return aliqRatValue; }
                        set { aliqRatValue = value; }
                    }

                    /// <summary>
                    /// Dados de isenção
                    /// </summary>
                    public DadosIsencaoInclusao dadosIsencao
                    {
                        get { return dadosIsencaoValue; }
                        set { dadosIsencaoValue = value; }
                    }
                }
            }
        }
    }
}
