/*
 * Holds one NotaEntrada record as a flat set of text values and has no behavior beyond storing and
 * returning them. Every value lives in a private string field, and a matching public property is
 * the only way to reach it. Each getter and setter passes the value straight through. Nothing is
 * computed, converted, checked or defaulted. A caller can fill the properties in any order and
 * reads back exactly what it wrote, and any property never assigned stays null.
 */
namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura 
{
    /// <summary>
    /// A plain mutable class with only the implicit parameterless constructor. It does not override
    /// Equals, GetHashCode or ToString, so two instances holding identical values still compare
    /// unequal by reference, and printing one gives only its type name.
    /// </summary>
    public class NotaEntrada
    {
        /// <summary>
        /// Every field below is a string with no initializer, so a new instance returns null from
        /// each property until it is set. The setters also accept empty strings, so readers must
        /// handle both null and empty.
        /// </summary>
        private string codigoDaEmpresa;
        private string dataDeEntrada;
        private string documento;
        private string desdobramento;
        private string especie;
        private string serie;
        /// <summary>
        /// Dates are strings kept in whatever form the caller supplies. DataDeEntrada and
        /// DataDocumento are separate fields, and nothing here parses them or checks that one comes
        /// before the other.
        /// </summary>
        private string dataDocumento;
        private string fornecedor;
        /// <summary>
        /// Amounts like this one are text with no fixed decimal separator, precision or sign.
        /// Nothing compares ValorDocumento with the other amounts, so a document total and its
        /// parts can disagree without any error.
        /// </summary>
        private string valorDocumento;
        private string codigoContabil;
        private string codigoFiscal;
        private string valorVendaVista;
        private string valorVendaPrazo;
        private string valorVendaVarejo;
        private string valorSubstTribut;
        /// <summary>
        /// AliquotaICMSSubs and ICMSRetido are single slots, unlike the numbered ICMS families that
        /// follow. Neither one is derived from ValorSubstTribut, and each keeps only what was
        /// assigned to it.
        /// </summary>
        private string aliquotaIcmsSubs;
        private string icmsRetido;
        /// <summary>
        /// The ICMS breakdown repeats in five numbered slots across several families. In
        /// BaseCalculoICMS, AliquotaICMS, ValorICMSCreditado, ValorIsentaICMS and ValorOutrasICMS
        /// the first slot has no suffix, so slot 1 is BaseCalculoICMS and slot 2 is
        /// BaseCalculoICMS2. Later families such as VrIcmsR, PerceBaseReduz and BaseCalcular write
        /// the first slot as 1.
        /// </summary>
        private string baseCalculoIcms;
        private string baseCalculoIcms2;
        private string baseCalculoIcms3;
        private string baseCalculoIcms4;
        private string baseCalculoIcms5;
        private string aliquotaIcms;
        /// <summary>
        /// Each numbered aliquota has an R counterpart in its own field, and setting one never
        /// touches the other. For example, assigning AliquotaICMS2 leaves AliquotaICMSR2 as it was,
        /// which is null on a new instance, so the caller must keep each pair consistent.
        /// </summary>
        private string aliquotaIcmsR;
        private string aliquotaIcms2;
        private string aliquotaIcmsR2;
        private string aliquotaIcms3;
        private string aliquotaIcmsR3;
        private string aliquotaIcms4;
        private string aliquotaIcmsR4;
        private string aliquotaIcms5;
        private string aliquotaIcmsR5;
        /// <summary>
        /// Ten fields here follow the aliquota pattern: a plain slot and an R slot for each of the
        /// five indices. None is calculated from the base and rate fields above, even though they
        /// are stored side by side.
        /// </summary>
        private string valorIcmsCreditado;
        private string valorIcmsCreditadoR;
        private string valorIcmsCreditado2;
        private string valorIcmsCreditadoR2;
        private string valorIcmsCreditado3;
        private string valorIcmsCreditadoR3;
        private string valorIcmsCreditado4;
        private string valorIcmsCreditadoR4;
        private string valorIcmsCreditado5;
        private string valorIcmsCreditadoR5;
        /// <summary>
        /// Five isenta slots come here and five outras slots below, both using the unsuffixed-first
        /// numbering. No field records how many slots are in use, so an unused slot is just null or
        /// whatever was written to it.
        /// </summary>
        private string valorIsentaIcms;
        private string valorIsentaIcms2;
        private string valorIsentaIcms3;
        private string valorIsentaIcms4;
        private string valorIsentaIcms5;
        private string valorOutrasIcms;
        private string valorOutrasIcms2;
        private string valorOutrasIcms3;
        private string valorOutrasIcms4;
        private string valorOutrasIcms5;
        /// <summary>
        /// The IPI values take a single slot each: base, rate, credited, isenta and outras. The
        /// base property is spelled BasedeCalculoIPI with a lowercase de, and lookups by name must
        /// match that exactly.
        /// </summary>
        private string basedeCalculoIpi;
        private string aliquotaIpi;
        private string valorIpiCreditado;
        private string valorIsentaIpi;
        private string valorOutrasIpi;
        /// <summary>
        /// Values that read like flags or codes, such as this one, are still free strings. The
        /// class defines no allowed set and does not normalize case or whitespace.
        /// </summary>
        private string exportarCaixaCtb;
        private string observacao;
        /// <summary>
        /// CdMunicipio is one of three municipality fields, alongside CodMunicipioColeta and
        /// CodMunicipioEntraga. All three are independent, and none is checked against UF.
        /// </summary>
        private string cdMunicipio;
        /// <summary>
        /// VrIcmsR1 to VrIcmsR5 form another five-slot family, numbered from 1. It is separate from
        /// the ValorICMSCreditadoR fields, and nothing copies values between the two families.
        /// </summary>
        private string vrIcmsR1;
        private string vrIcmsR2;
        private string vrIcmsR3;
        private string vrIcmsR4;
        private string vrIcmsR5;
        private string baseFunrural;
        private string lote;
        /// <summary>
        /// Percentages are text too, so values like 33.33 and 33,33 are both stored unchanged. The
        /// class never applies a PerceBaseReduz slot to any base field; any reduction must be done
        /// by the code that fills or reads these values.
        /// </summary>
        private string perceBaseReduz1;
        private string perceBaseReduz2;
        private string perceBaseReduz3;
        private string perceBaseReduz4;
        private string perceBaseReduz5;
        /// <summary>
        /// InformarEmBranco is stored like any other string. The class does not blank or skip other
        /// fields because of its value.
        /// </summary>
        private string informarEmBranco;
        private string baseCalcular1;
        private string baseCalcular2;
        private string baseCalcular3;
        private string baseCalcular4;
        private string baseCalcular5;
        /// <summary>
        /// BaseCalculoRepasse, PerceBaseRepasse and ICMSRepasse are three more families numbered 1
        /// to 5. Index n in one family matches index n in the others only by name; no code links
        /// them or computes one from the rest.
        /// </summary>
        private string baseCalculoRepasse1;
        private string baseCalculoRepasse2;
        private string baseCalculoRepasse3;
        private string baseCalculoRepasse4;
        private string baseCalculoRepasse5;
        private string perceBaseRepasse1;
        private string perceBaseRepasse2;
        private string perceBaseRepasse3;
        private string perceBaseRepasse4;
        private string perceBaseRepasse5;
        private string icmsRepasse1;
        private string icmsRepasse2;
        private string icmsRepasse3;
        private string icmsRepasse4;
        private string icmsRepasse5;
        /// <summary>
        /// CodigoDIPAM and ValorDIPAM are two independent strings. A code without a value, or a
        /// value without a code, is accepted.
        /// </summary>
        private string codigoDipam;
        private string valorDipam;
        private string creditoPis;
        private string creditoCofins;
        /// <summary>
        /// OrdeCadas is stored exactly as given; the class attaches no ordering or meaning to it.
        /// </summary>
        private string ordeCadas;
        /// <summary>
        /// One field holds this identifier whatever its length. No punctuation is stripped and no
        /// check digits are verified, so the formatting is whatever the caller stored.
        /// </summary>
        private string cnpjCpfFornecedor;
        private string modelo;
        private string subSerie;
        private string modalidadeFrete;
        /// <summary>
        /// Frete, Seguro and Despesas are separate amounts. Nothing adds them into ValorDocumento
        /// or VrTotalItens.
        /// </summary>
        private string frete;
        private string seguro;
        private string despesas;
        private string pesoBruto;
        private string pesoLiquido;
        private string viaTransporte;
        /// <summary>
        /// The four Tomador fields form a group only by name. Each can be set or left null on its
        /// own, and no rule requires them to be filled together.
        /// </summary>
        private string tipoDoctoTomador;
        private string cnpjTomador;
        private string ufTomador;
        private string ieTomador;
        /// <summary>
        /// Three plate slots, each with its own UF field, all independent. Filling Placa2 while
        /// Placa1 stays null is accepted, because no field records how many plates were given.
        /// </summary>
        private string placa1;
        private string ufPlaca1;
        private string placa2;
        private string ufPlaca2;
        private string placa3;
        private string ufPlaca3;
        /// <summary>
        /// IESubstituicao is kept apart from IEFornecedor, IETomador, IESaida and IERecebimento,
        /// and none of these fields is copied into another.
        /// </summary>
        private string ieSubstituicao;
        private string quantidadeVolume;
        private string especieVolume;
        private string tipoSaida;
        /// <summary>
        /// The property is spelled CNPJSsaida, with two S, over the field cnpjSsaida. Any lookup by
        /// property name must use that spelling exactly.
        /// </summary>
        private string cnpjSsaida;
        private string ufSaida;
        private string ieSaida;
        private string tipoRecebimento;
        private string cnpjRecebimento;
        private string ufRecebimento;
        private string ieRecebimento;
        /// <summary>
        /// SituacaoNF and CodSitu are two distinct fields. Writing one leaves the other unchanged,
        /// so readers must pick the one their format expects.
        /// </summary>
        private string situacaoNf;
        private string cifFob;
        /// <summary>
        /// UF is a plain field with no suffix, separate from UFTomador, UFSaida, UFRecebimento and
        /// the plate UFs.
        /// </summary>
        private string uf;
        private string nomeFornecedor;
        private string ieFornecedor;
        private string vrTotalItens;
        /// <summary>
        /// TipoExporNFP is shown here with the exact casing of its property; the class gives it no
        /// default.
        /// </summary>
        private string tipoExporNfp;
        private string nrMatriculaVeiculo;
        private string dataSaidaTransporte;
        private string codigoNbm;
        private string nomeTransporte;
        private string codSitu;
        private string tipoEmissao;
        /// <summary>
        /// The property over this field is CHV_NFE, written in upper case with underscores, unlike
        /// most properties here. Anything that maps by property name sees CHV_NFE, not ChvNfe.
        /// </summary>
        private string chvNfe;
        private string vlAbatNt;
        /// <summary>
        /// ValorSeguro is a separate field from Seguro above; setting either one leaves the other
        /// as it was.
        /// </summary>
        private string valorSeguro;
        /// <summary>
        /// The property VL_BC_ICMS_ST, like VL_ABAT_NT above, uses the underscore style. Neither is
        /// linked to the numbered ICMS base slots.
        /// </summary>
        private string vlBcIcmsSt;
        private string informComple;
        private string indCarga;
        private string cpfSaida;
        /// <summary>
        /// CPFSaida, CodMunicipioColeta, CPFEntrega and CodMunicipioEntraga are four independent
        /// fields with no cross-checks.
        /// </summary>
        private string codMunicipioColeta;
        private string cpfEntrega;
        /// <summary>
        /// The property is CodMunicipioEntraga, spelled exactly like this field apart from the
        /// first letter's case, and lookups by name must use that spelling.
        /// </summary>
        private string codMunicipioEntraga;
        private string codInfAdPadrao;
        /// <summary>
        /// TabelaSimples holds whatever text the caller assigns; nothing here reads or validates
        /// it.
        /// </summary>
        private string tabelaSimples;
        /// <summary>
        /// The property over this field is GNRE_Repasse, mixing upper case and an underscore. It is
        /// not tied to the ICMSRepasse slots.
        /// </summary>
        private string gnreRepasse;
        /// <summary>
        /// ValorLancado is another free amount string and is not compared with ValorDocumento.
        /// </summary>
        private string valorLancado;
        private string escrita;

        /// <summary>
        /// Each property has a getter that returns its field and a setter that stores value as
        /// given. There is no event, validation or side effect, so a read always returns the last
        /// write, or null if there was none.
        /// </summary>
        public string CodigoDaEmpresa { get => codigoDaEmpresa; set => codigoDaEmpresa = value; }
        public string DataDeEntrada { get => dataDeEntrada; set => dataDeEntrada = value; }
        public string Documento { get => documento; set => documento = value; }
        public string Desdobramento { get => desdobramento; set => desdobramento = value; }
        public string Especie { get => especie; set => especie = value; }
        public string Serie { get => serie; set => serie = value; }
        public string DataDocumento { get => dataDocumento; set => dataDocumento = value; }
        public string Fornecedor { get => fornecedor; set => fornecedor = value; }
        public string ValorDocumento { get => valorDocumento; set => valorDocumento = value; }
        public string CodigoContabil { get => codigoContabil; set => codigoContabil = value; }
        public string CodigoFiscal { get => codigoFiscal; set => codigoFiscal = value; }
        public string ValorVendaVista { get => valorVendaVista; set => valorVendaVista = value; }
        public string ValorVendaPrazo { get => valorVendaPrazo; set => valorVendaPrazo = value; }
        public string ValorVendaVarejo { get => valorVendaVarejo; set => valorVendaVarejo = value; }
        public string ValorSubstTribut { get => valorSubstTribut; set => valorSubstTribut = value; }
        /// <summary>
        /// Property names often differ from their fields in casing, as with AliquotaICMSSubs over
        /// aliquotaIcmsSubs. When tracing usage, search by the property name.
        /// </summary>
        public string AliquotaICMSSubs { get => aliquotaIcmsSubs; set => aliquotaIcmsSubs = value; }
        public string ICMSRetido { get => icmsRetido; set => icmsRetido = value; }
        /// <summary>
        /// Slot properties follow the field numbering: BaseCalculoICMS is slot 1 and
        /// BaseCalculoICMS2 to BaseCalculoICMS5 are slots 2 to 5. Code that loops over slots must
        /// treat the first name without a suffix.
        /// </summary>
        public string BaseCalculoICMS { get => baseCalculoIcms; set => baseCalculoIcms = value; }
        public string BaseCalculoICMS2 { get => baseCalculoIcms2; set => baseCalculoIcms2 = value; }
        public string BaseCalculoICMS3 { get => baseCalculoIcms3; set => baseCalculoIcms3 = value; }
        public string BaseCalculoICMS4 { get => baseCalculoIcms4; set => baseCalculoIcms4 = value; }
        public string BaseCalculoICMS5 { get => baseCalculoIcms5; set => baseCalculoIcms5 = value; }
        public string AliquotaICMS { get => aliquotaIcms; set => aliquotaIcms = value; }
        /// <summary>
        /// AliquotaICMSR sits right after AliquotaICMS, and the pattern alternates plain, R,
        /// plain2, R2 down to R5.
        /// </summary>
        public string AliquotaICMSR { get => aliquotaIcmsR; set => aliquotaIcmsR = value; }
        public string AliquotaICMS2 { get => aliquotaIcms2; set => aliquotaIcms2 = value; }
        public string AliquotaICMSR2 { get => aliquotaIcmsR2; set => aliquotaIcmsR2 = value; }
        public string AliquotaICMS3 { get => aliquotaIcms3; set => aliquotaIcms3 = value; }
        public string AliquotaICMSR3 { get => aliquotaIcmsR3; set => aliquotaIcmsR3 = value; }
        public string AliquotaICMS4 { get => aliquotaIcms4; set => aliquotaIcms4 = value; }
        public string AliquotaICMSR4 { get => aliquotaIcmsR4; set => aliquotaIcmsR4 = value; }
        public string AliquotaICMS5 { get => aliquotaIcms5; set => aliquotaIcms5 = value; }
        public string AliquotaICMSR5 { get => aliquotaIcmsR5; set => aliquotaIcmsR5 = value; }
        public string ValorICMSCreditado { get => valorIcmsCreditado; set => valorIcmsCreditado = value; }
        public string ValorICMSCreditadoR { get => valorIcmsCreditadoR; set => valorIcmsCreditadoR = value; }
        public string ValorICMSCreditado2 { get => valorIcmsCreditado2; set => valorIcmsCreditado2 = value; }
        public string ValorICMSCreditadoR2 { get => valorIcmsCreditadoR2; set => valorIcmsCreditadoR2 = value; }
        public string ValorICMSCreditado3 { get => valorIcmsCreditado3; set => valorIcmsCreditado3 = value; }
        public string ValorICMSCreditadoR3 { get => valorIcmsCreditadoR3; set => valorIcmsCreditadoR3 = value; }
        public string ValorICMSCreditado4 { get => valorIcmsCreditado4; set => valorIcmsCreditado4 = value; }
        public string ValorICMSCreditadoR4 { get => valorIcmsCreditadoR4; set => valorIcmsCreditadoR4 = value; }
        public string ValorICMSCreditado5 { get => valorIcmsCreditado5; set => valorIcmsCreditado5 = value; }
        public string ValorICMSCreditadoR5 { get => valorIcmsCreditadoR5; set => valorIcmsCreditadoR5 = value; }
        public string ValorIsentaICMS { get => valorIsentaIcms; set => valorIsentaIcms = value; }
        public string ValorIsentaICMS2 { get => valorIsentaIcms2; set => valorIsentaIcms2 = value; }
        public string ValorIsentaICMS3 { get => valorIsentaIcms3; set => valorIsentaIcms3 = value; }
        public string ValorIsentaICMS4 { get => valorIsentaIcms4; set => valorIsentaIcms4 = value; }
        public string ValorIsentaICMS5 { get => valorIsentaIcms5; set => valorIsentaIcms5 = value; }
        public string ValorOutrasICMS { get => valorOutrasIcms; set => valorOutrasIcms = value; }
        public string ValorOutrasICMS2 { get => valorOutrasIcms2; set => valorOutrasIcms2 = value; }
        public string ValorOutrasICMS3 { get => valorOutrasIcms3; set => valorOutrasIcms3 = value; }
        public string ValorOutrasICMS4 { get => valorOutrasIcms4; set => valorOutrasIcms4 = value; }
        public string ValorOutrasICMS5 { get => valorOutrasIcms5; set => valorOutrasIcms5 = value; }
        public string BasedeCalculoIPI { get => basedeCalculoIpi; set => basedeCalculoIpi = value; }
        public string AliquotaIPI { get => aliquotaIpi; set => aliquotaIpi = value; }
        public string ValorIPICreditado { get => valorIpiCreditado; set => valorIpiCreditado = value; }
        public string ValorIsentaIPI { get => valorIsentaIpi; set => valorIsentaIpi = value; }
        public string ValorOutrasIPI { get => valorOutrasIpi; set => valorOutrasIpi = value; }
        public string ExportarCaixaCTB { get => exportarCaixaCtb; set => exportarCaixaCtb = value; }
        public string Observacao { get => observacao; set => observacao = value; }
        public string CdMunicipio { get => cdMunicipio; set => cdMunicipio = value; }
        /// <summary>
        /// These five properties are numbered from 1, unlike the ValorICMSCreditado family. Code
        /// that builds property names from an index must use different rules for the two families.
        /// </summary>
        public string VrIcmsR1 { get => vrIcmsR1; set => vrIcmsR1 = value; }
        public string VrIcmsR2 { get => vrIcmsR2; set => vrIcmsR2 = value; }
        public string VrIcmsR3 { get => vrIcmsR3; set => vrIcmsR3 = value; }
        public string VrIcmsR4 { get => vrIcmsR4; set => vrIcmsR4 = value; }
        public string VrIcmsR5 { get => vrIcmsR5; set => vrIcmsR5 = value; }
        public string BaseFunrural { get => baseFunrural; set => baseFunrural = value; }
        public string Lote { get => lote; set => lote = value; }
        public string PerceBaseReduz1 { get => perceBaseReduz1; set => perceBaseReduz1 = value; }
        public string PerceBaseReduz2 { get => perceBaseReduz2; set => perceBaseReduz2 = value; }
        public string PerceBaseReduz3 { get => perceBaseReduz3; set => perceBaseReduz3 = value; }
        public string PerceBaseReduz4 { get => perceBaseReduz4; set => perceBaseReduz4 = value; }
        public string PerceBaseReduz5 { get => perceBaseReduz5; set => perceBaseReduz5 = value; }
        public string InformarEmBranco { get => informarEmBranco; set => informarEmBranco = value; }
        public string BaseCalcular1 { get => baseCalcular1; set => baseCalcular1 = value; }
        public string BaseCalcular2 { get => baseCalcular2; set => baseCalcular2 = value; }
        public string BaseCalcular3 { get => baseCalcular3; set => baseCalcular3 = value; }
        public string BaseCalcular4 { get => baseCalcular4; set => baseCalcular4 = value; }
        public string BaseCalcular5 { get => baseCalcular5; set => baseCalcular5 = value; }
        public string BaseCalculoRepasse1 { get => baseCalculoRepasse1; set => baseCalculoRepasse1 = value; }
        public string BaseCalculoRepasse2 { get => baseCalculoRepasse2; set => baseCalculoRepasse2 = value; }
        public string BaseCalculoRepasse3 { get => baseCalculoRepasse3; set => baseCalculoRepasse3 = value; }
        public string BaseCalculoRepasse4 { get => baseCalculoRepasse4; set => baseCalculoRepasse4 = value; }
        public string BaseCalculoRepasse5 { get => baseCalculoRepasse5; set => baseCalculoRepasse5 = value; }
        public string PerceBaseRepasse1 { get => perceBaseRepasse1; set => perceBaseRepasse1 = value; }
        public string PerceBaseRepasse2 { get => perceBaseRepasse2; set => perceBaseRepasse2 = value; }
        public string PerceBaseRepasse3 { get => perceBaseRepasse3; set => perceBaseRepasse3 = value; }
        public string PerceBaseRepasse4 { get => perceBaseRepasse4; set => perceBaseRepasse4 = value; }
        public string PerceBaseRepasse5 { get => perceBaseRepasse5; set => perceBaseRepasse5 = value; }
        public string ICMSRepasse1 { get => icmsRepasse1; set => icmsRepasse1 = value; }
        public string ICMSRepasse2 { get => icmsRepasse2; set => icmsRepasse2 = value; }
        public string ICMSRepasse3 { get => icmsRepasse3; set => icmsRepasse3 = value; }
        public string ICMSRepasse4 { get => icmsRepasse4; set => icmsRepasse4 = value; }
        public string ICMSRepasse5 { get => icmsRepasse5; set => icmsRepasse5 = value; }
        public string CodigoDIPAM { get => codigoDipam; set => codigoDipam = value; }
        public string ValorDIPAM { get => valorDipam; set => valorDipam = value; }
        public string CreditoPIS { get => creditoPis; set => creditoPis = value; }
        public string CreditoCOFINS { get => creditoCofins; set => creditoCofins = value; }
        public string OrdeCadas { get => ordeCadas; set => ordeCadas = value; }
        public string CnpjCpfFornecedor { get => cnpjCpfFornecedor; set => cnpjCpfFornecedor = value; }
        public string Modelo { get => modelo; set => modelo = value; }
        public string SubSerie { get => subSerie; set => subSerie = value; }
        public string ModalidadeFrete { get => modalidadeFrete; set => modalidadeFrete = value; }
        public string Frete { get => frete; set => frete = value; }
        public string Seguro { get => seguro; set => seguro = value; }
        public string Despesas { get => despesas; set => despesas = value; }
        public string PesoBruto { get => pesoBruto; set => pesoBruto = value; }
        public string PesoLiquido { get => pesoLiquido; set => pesoLiquido = value; }
        public string ViaTransporte { get => viaTransporte; set => viaTransporte = value; }
        public string TipoDoctoTomador { get => tipoDoctoTomador; set => tipoDoctoTomador = value; }
        public string CNPJTomador { get => cnpjTomador; set => cnpjTomador = value; }
        public string UFTomador { get => ufTomador; set => ufTomador = value; }
        public string IETomador { get => ieTomador; set => ieTomador = value; }
        public string Placa1 { get => placa1; set => placa1 = value; }
        public string UFPlaca1 { get => ufPlaca1; set => ufPlaca1 = value; }
        public string Placa2 { get => placa2; set => placa2 = value; }
        public string UFPlaca2 { get => ufPlaca2; set => ufPlaca2 = value; }
        public string Placa3 { get => placa3; set => placa3 = value; }
        public string UFPlaca3 { get => ufPlaca3; set => ufPlaca3 = value; }
        public string IESubstituicao { get => ieSubstituicao; set => ieSubstituicao = value; }
        public string QuantidadeVolume { get => quantidadeVolume; set => quantidadeVolume = value; }
        public string EspecieVolume { get => especieVolume; set => especieVolume = value; }
        public string TipoSaida { get => tipoSaida; set => tipoSaida = value; }
        public string CNPJSsaida { get => cnpjSsaida; set => cnpjSsaida = value; }
        public string UFSaida { get => ufSaida; set => ufSaida = value; }
        public string IESaida { get => ieSaida; set => ieSaida = value; }
        public string TipoRecebimento { get => tipoRecebimento; set => tipoRecebimento = value; }
        public string CNPJRecebimento { get => cnpjRecebimento; set => cnpjRecebimento = value; }
        public string UFRecebimento { get => ufRecebimento; set => ufRecebimento = value; }
        public string IERecebimento { get => ieRecebimento; set => ieRecebimento = value; }
        public string SituacaoNF { get => situacaoNf; set => situacaoNf = value; }
        public string CifFob { get => cifFob; set => cifFob = value; }
        public string UF { get => uf; set => uf = value; }
        public string NomeFornecedor { get => nomeFornecedor; set => nomeFornecedor = value; }
        public string IEFornecedor { get => ieFornecedor; set => ieFornecedor = value; }
        public string VrTotalItens { get => vrTotalItens; set => vrTotalItens = value; }
        public string TipoExporNFP { get => tipoExporNfp; set => tipoExporNfp = value; }
        public string NrMatriculaVeiculo { get => nrMatriculaVeiculo; set => nrMatriculaVeiculo = value; }
        public string DataSaidaTransporte { get => dataSaidaTransporte; set => dataSaidaTransporte = value; }
        public string CodigoNBM { get => codigoNbm; set => codigoNbm = value; }
        public string NomeTransporte { get => nomeTransporte; set => nomeTransporte = value; }
        public string CodSitu { get => codSitu; set => codSitu = value; }
        public string TipoEmissao { get => tipoEmissao; set => tipoEmissao = value; }
        /// <summary>
        /// Properties in this area switch to underscore names, such as CHV_NFE, VL_ABAT_NT,
        /// VL_BC_ICMS_ST, Inform_Comple and IND_CARGA, while their fields stay camelCase.
        /// </summary>
        public string CHV_NFE { get => chvNfe; set => chvNfe = value; }
        public string VL_ABAT_NT { get => vlAbatNt; set => vlAbatNt = value; }
        public string ValorSeguro { get => valorSeguro; set => valorSeguro = value; }
        public string VL_BC_ICMS_ST { get => vlBcIcmsSt; set => vlBcIcmsSt = value; }
        public string Inform_Comple { get => informComple; set => informComple = value; }
        public string IND_CARGA { get => indCarga; set => indCarga = value; }
        public string CPFSaida { get => cpfSaida; set => cpfSaida = value; }
        public string CodMunicipioColeta { get => codMunicipioColeta; set => codMunicipioColeta = value; }
        public string CPFEntrega { get => cpfEntrega; set => cpfEntrega = value; }
        public string CodMunicipioEntraga { get => codMunicipioEntraga; set => codMunicipioEntraga = value; }
        public string CodInfAdPadrao { get => codInfAdPadrao; set => codInfAdPadrao = value; }
        public string TabelaSimples { get => tabelaSimples; set => tabelaSimples = value; }
        public string GNRE_Repasse { get => gnreRepasse; set => gnreRepasse = value; }
        public string ValorLancado { get => valorLancado; set => valorLancado = value; }
        /// <summary>
        /// Escrita is the last member. Every member here is a private field paired with a
        /// pass-through property, so a new value needs both to match the rest of the class.
        /// </summary>
        public string Escrita { get => escrita; set => escrita = value; }
    }
}
