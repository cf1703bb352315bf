/*
 * Holds one record's worth of fiscal values as a flat set of text fields, each private string
 * exposed through a public property whose getter and setter read and write it directly. No member
 * reads one field to work out another, so the fields share no state, need no call order, and can
 * be filled in any order or left unset. Amounts, rates, dates, codes and identifiers are all kept
 * as text. Parsing, number and date formatting, and any checks between related values fall to the
 * code that fills or reads an instance.
 */
namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    /// <summary>
    /// The class has no constructor and no field initializers, so a new instance starts with all
    /// 143 values null. A field stays null until its property is assigned, and callers that write
    /// the record out must handle null for any property they did not set.
    /// </summary>
    public class NotaSaida
    {
        /// <summary>
        /// Each backing field is written only by its own property's setter and read only by its
        /// getter. No other member of the class touches it, so changing one field never changes
        /// another.
        /// </summary>
        private string _CodigoDaEmpresa;
        /// <summary>
        /// The value is kept as text exactly as the caller set it. The class enforces no date
        /// format, and the same holds for DataDocumento and DataSaidaTransporte below.
        /// </summary>
        private string _DataDeSaida;
        /// <summary>
        /// DocumentoInicial and DocumentoFinal are stored independently. Nothing checks that the
        /// first is not greater than the second, that both are numeric, or that both are set
        /// together.
        /// </summary>
        private string _DocumentoInicial;
        private string _DocumentoFinal;
        private string _NrTalao;
        private string _Destinatario;
        private string _Contribuinte;
        private string _UF;
        private string _Especie;
        private string _Serie;
        private string _DataDocumento;
        /// <summary>
        /// The class does not relate this total to the sale, tax or item fields below. If the parts
        /// do not add up to it, the object still accepts both values unchanged.
        /// </summary>
        private string _ValorDocumento;
        private string _CodigoContabil;
        private string _CodigoFiscal;
        private string _ValorVendaVista;
        private string _ValorVendaPrazo;
        private string _ValorVendaVarejo;
        private string _ValorSubstTribut;
        private string _ICMSRETIDO;
        /// <summary>
        /// The ICMS base, rate, debited, exempt and other values each come in five numbered slots.
        /// The first slot in each group has no numeric suffix and slots 2 to 5 do, so slot 1 of the
        /// base is BaseCalculoICMS, not BaseCalculoICMS1.
        /// </summary>
        private string _BaseCalculoICMS;
        private string _BaseCalculoICMS2;
        private string _BaseCalculoICMS3;
        private string _BaseCalculoICMS4;
        private string _BaseCalculoICMS5;
        /// <summary>
        /// The class does not link the slots across groups. A rate in AliquotaICMS3 does not have
        /// to come with a base in BaseCalculoICMS3, and the debited value is never computed from
        /// base times rate here.
        /// </summary>
        private string _AliquotaICMS;
        private string _AliquotaICMS2;
        private string _AliquotaICMS3;
        private string _AliquotaICMS4;
        private string _AliquotaICMS5;
        /// <summary>
        /// For example, setting BaseCalculoICMS2 to "100,00" and AliquotaICMS2 to "18" leaves
        /// ValorICMSDEBITADO2 null until a caller assigns it. No product of the other two is ever
        /// stored in it.
        /// </summary>
        private string _ValorICMSDEBITADO;
        private string _ValorICMSDEBITADO2;
        private string _ValorICMSDEBITADO3;
        private string _ValorICMSDEBITADO4;
        private string _ValorICMSDEBITADO5;
        private string _ValorIsentasICMS;
        private string _ValorIsentasICMS2;
        private string _ValorIsentasICMS3;
        private string _ValorIsentasICMS4;
        private string _ValorIsentasICMS5;
        private string _ValorOutrasICMS;
        private string _ValorOutrasICMS2;
        private string _ValorOutrasICMS3;
        private string _ValorOutrasICMS4;
        private string _ValorOutrasICMS5;
        /// <summary>
        /// Unlike ICMS, the IPI values have a single set of fields with no numbered slots. A record
        /// can carry only one IPI base, rate, debited, exempt and other value.
        /// </summary>
        private string _BaseCalculoIPI;
        private string _AliquotaIPI;
        private string _ValorIPIDEBITADO;
        private string _ValorInsentasIPI;
        private string _ValorOutrasIPI;
        private string _ExportarCaixaCTB;
        private string _Observacao;
        private string _CdMunicipio;
        private string _Lote;
        private string _VrSerieCPS;
        private string _VrSerieDPS;
        private string _VrIRRFPS;
        private string _VrPIS;
        private string _VrCOFINS;
        private string _VrCSLL;
        /// <summary>
        /// This five-slot group is numbered 1 to 5, including the first slot, unlike the ICMS
        /// groups above. Code that walks both groups by index must map ICMS slot 1 to the
        /// unsuffixed name and this group's slot 1 to PerceBaseReduz1.
        /// </summary>
        private string _PerceBaseReduz1;
        private string _PerceBaseReduz2;
        private string _PerceBaseReduz3;
        private string _PerceBaseReduz4;
        private string _PerceBaseReduz5;
        /// <summary>
        /// These five slots are fields of their own, separate from the BaseCalculoICMS series.
        /// Setting one series does not fill in or change the other.
        /// </summary>
        private string _BaseCalcular1;
        private string _BaseCalcular2;
        private string _BaseCalcular3;
        private string _BaseCalcular4;
        private string _BaseCalcular5;
        private string _CodigoDIPAM;
        private string _ValorDIPAM;
        private string _PrestServ;
        private string _BaseCalcISS;
        private string _PercCalcISS;
        private string _VrISS;
        /// <summary>
        /// A single text field holds the client identifier with no check on its length or digits.
        /// The class itself cannot tell which kind of number was stored.
        /// </summary>
        private string _CNPJ_CPF_Cliente;
        private string _Modelo;
        private string _SubSerie;
        private string _ModalidadeFrete;
        /// <summary>
        /// Frete, Seguro and Despesas are plain text like the other amounts. Seguro is a separate
        /// field from ValorSeguro further down, and assigning one leaves the other as it was.
        /// </summary>
        private string _Frete;
        private string _Seguro;
        private string _Despesas;
        private string _PesoBruto;
        private string _PesoLiquido;
        private string _ViaTransporte;
        /// <summary>
        /// The tomador identity is split over four independent fields: type, document number, state
        /// and IE. Nothing requires them to be set together or checks that the type matches the
        /// kind of number given.
        /// </summary>
        private string _TipoDoctoTomador;
        private string _CNPJTomador;
        private string _UFTomador;
        private string _IETomador;
        /// <summary>
        /// The plates come in three numbered pairs, each plate next to its state field. The pairs
        /// do not depend on each other, and nothing requires them to be filled in number order.
        /// </summary>
        private string _Placa1;
        private string _UFPlaca1;
        private string _Placa2;
        private string _UFPlaca2;
        private string _Placa3;
        private string _UFPlaca3;
        private string _IESubstituicao;
        private string _QuantidadeVolume;
        private string _EspecieVolume;
        /// <summary>
        /// The saida and recebimento groups repeat the same four-field shape as the tomador group:
        /// type, CNPJ, UF and IE. Each field stays independent of the rest.
        /// </summary>
        private string _TipoSaida;
        private string _CNPJSsaida;
        private string _UFSaida;
        private string _IESaida;
        private string _TipoRecebimento;
        private string _CNPJRecebimento;
        private string _UFRecebimento;
        private string _IERecebimento;
        /// <summary>
        /// SituacaoNF and CodSitu are two separate fields. The class does not keep them consistent
        /// with each other.
        /// </summary>
        private string _SituacaoNF;
        private string _CIF_FOB;
        private string _TabelaSimples;
        private string _NRSERIEECF;
        private string _DESCONTONF;
        private string _NOMECLIENTE;
        private string _IECLIENTE;
        /// <summary>
        /// The items total is stored as given and is not derived from ValorDocumento, DESCONTONF or
        /// any other amount in this class.
        /// </summary>
        private string _VrTotalItens;
        private string _TipoExporNFP;
        private string _BaseReduPis;
        private string _BaseReduCofins;
        private string _NrMatriculaVeiculo;
        private string _DataSaidaTransporte;
        private string _CodigoNBM;
        private string _NomeTransporte;
        private string _CodSitu;
        private string _TipoEmissao;
        /// <summary>
        /// The key is kept as whatever text the caller assigns. No length or check-digit rule is
        /// applied here.
        /// </summary>
        private string _CHV_NFE;
        private string _VL_ABAT_NT;
        /// <summary>
        /// This field and Seguro are two storage slots. Callers that read only one of them will not
        /// see a value written to the other.
        /// </summary>
        private string _ValorSeguro;
        private string _VL_BC_ICMS_ST;
        private string _VL_PIS_ST;
        private string _VL_COFINS_ST;
        private string _Inform_Comple;
        private string _IND_CARGA;
        /// <summary>
        /// CPFSaida is separate from CNPJSsaida, so a record can hold either, both or neither.
        /// Choosing which to use is left to the caller.
        /// </summary>
        private string _CPFSaida;
        /// <summary>
        /// The collection and delivery fields pair a CPF with a municipality code. Like the tomador
        /// fields, they are stored independently with no cross-checks.
        /// </summary>
        private string _CodMunicipioColeta;
        private string _CPFEntrega;
        private string _CodMunicipioEntraga;
        private string _VlrBaseIRRF;
        private string _VlrBaseRetINSS;
        private string _VlrRetINSS;
        private string _FornecedorFretes;
        private string _CodInfAdPadrao;
        private string _LocalGerador;
        /// <summary>
        /// ValorLancado is not computed from any of the amounts above. It holds only what the
        /// caller assigned.
        /// </summary>
        private string _ValorLancado;
        /// <summary>
        /// The class does not read Escrita to decide anything. It is stored and returned like every
        /// other field.
        /// </summary>
        private string _Escrita;

        /// <summary>
        /// Every property follows this same pattern: the getter returns the backing field and the
        /// setter stores the incoming value unchanged. Null, empty and whitespace strings are all
        /// accepted and kept distinct, and no trimming or padding happens here.
        /// </summary>
        public string CodigoDaEmpresa
        {
            get { return _CodigoDaEmpresa; }
            set { _CodigoDaEmpresa = value; }
        }
        /// <summary>
        /// Reading DataDeSaida before it is set returns null rather than an empty string or a
        /// default date.
        /// </summary>
        public string DataDeSaida
        {
            get { return _DataDeSaida; }
            set { _DataDeSaida = value; }
        }
        /// <summary>
        /// The getter returns the exact string last assigned, so any zero-padding or width a
        /// consumer needs must be applied by whoever sets or reads it.
        /// </summary>
        public string DocumentoInicial
        {
            get { return _DocumentoInicial; }
            set { _DocumentoInicial = value; }
        }
        public string DocumentoFinal
        {
            get { return _DocumentoFinal; }
            set { _DocumentoFinal = value; }
        }
        public string NrTalao
        {
            get { return _NrTalao; }
            set { _NrTalao = value; }
        }
        public string Destinatario
        {
            get { return _Destinatario; }
            set { _Destinatario = value; }
        }
        public string Contribuinte
        {
            get { return _Contribuinte; }
            set { _Contribuinte = value; }
        }
        public string UF
        {
            get { return _UF; }
            set { _UF = value; }
        }
        public string Especie
        {
            get { return _Especie; }
            set { _Especie = value; }
        }
        public string Serie
        {
            get { return _Serie; }
            set { _Serie = value; }
        }
        public string DataDocumento
        {
            get { return _DataDocumento; }
            set { _DataDocumento = value; }
        }
        /// <summary>
        /// The setter keeps the caller's decimal separator and digit grouping as given. Consumers
        /// that parse this amount must use the same culture the producer used.
        /// </summary>
        public string ValorDocumento
        {
            get { return _ValorDocumento; }
            set { _ValorDocumento = value; }
        }
        /// <summary>
        /// CodigoContabil and CodigoFiscal are independent text codes. Neither is checked against a
        /// list or against the other.
        /// </summary>
        public string CodigoContabil
        {
            get { return _CodigoContabil; }
            set { _CodigoContabil = value; }
        }
        public string CodigoFiscal
        {
            get { return _CodigoFiscal; }
            set { _CodigoFiscal = value; }
        }
        public string ValorVendaVista
        {
            get { return _ValorVendaVista; }
            set { _ValorVendaVista = value; }
        }
        public string ValorVendaPrazo
        {
            get { return _ValorVendaPrazo; }
            set { _ValorVendaPrazo = value; }
        }
        public string ValorVendaVarejo
        {
            get { return _ValorVendaVarejo; }
            set { _ValorVendaVarejo = value; }
        }
        public string ValorSubstTribut
        {
            get { return _ValorSubstTribut; }
            set { _ValorSubstTribut = value; }
        }
        public string ICMSRETIDO
        {
            get { return _ICMSRETIDO; }
            set { _ICMSRETIDO = value; }
        }
        /// <summary>
        /// The first ICMS slot is reached through this unsuffixed name. The next four properties
        /// hold slots 2 to 5 of the base.
        /// </summary>
        public string BaseCalculoICMS
        {
            get { return _BaseCalculoICMS; }
            set { _BaseCalculoICMS = value; }
        }
        public string BaseCalculoICMS2
        {
            get { return _BaseCalculoICMS2; }
            set { _BaseCalculoICMS2 = value; }
        }
        public string BaseCalculoICMS3
        {
            get { return _BaseCalculoICMS3; }
            set { _BaseCalculoICMS3 = value; }
        }
        public string BaseCalculoICMS4
        {
            get { return _BaseCalculoICMS4; }
            set { _BaseCalculoICMS4 = value; }
        }
        public string BaseCalculoICMS5
        {
            get { return _BaseCalculoICMS5; }
            set { _BaseCalculoICMS5 = value; }
        }
        public string AliquotaICMS
        {
            get { return _AliquotaICMS; }
            set { _AliquotaICMS = value; }
        }
        public string AliquotaICMS2
        {
            get { return _AliquotaICMS2; }
            set { _AliquotaICMS2 = value; }
        }
        public string AliquotaICMS3
        {
            get { return _AliquotaICMS3; }
            set { _AliquotaICMS3 = value; }
        }
        public string AliquotaICMS4
        {
            get { return _AliquotaICMS4; }
            set { _AliquotaICMS4 = value; }
        }
        public string AliquotaICMS5
        {
            get { return _AliquotaICMS5; }
            set { _AliquotaICMS5 = value; }
        }
        /// <summary>
        /// The debited amount per slot is whatever the caller stores. It may disagree with the
        /// matching base and rate properties without any error here.
        /// </summary>
        public string ValorICMSDEBITADO
        {
            get { return _ValorICMSDEBITADO; }
            set { _ValorICMSDEBITADO = value; }
        }
        public string ValorICMSDEBITADO2
        {
            get { return _ValorICMSDEBITADO2; }
            set { _ValorICMSDEBITADO2 = value; }
        }
        public string ValorICMSDEBITADO3
        {
            get { return _ValorICMSDEBITADO3; }
            set { _ValorICMSDEBITADO3 = value; }
        }
        public string ValorICMSDEBITADO4
        {
            get { return _ValorICMSDEBITADO4; }
            set { _ValorICMSDEBITADO4 = value; }
        }
        public string ValorICMSDEBITADO5
        {
            get { return _ValorICMSDEBITADO5; }
            set { _ValorICMSDEBITADO5 = value; }
        }
        public string ValorIsentasICMS
        {
            get { return _ValorIsentasICMS; }
            set { _ValorIsentasICMS = value; }
        }
        public string ValorIsentasICMS2
        {
            get { return _ValorIsentasICMS2; }
            set { _ValorIsentasICMS2 = value; }
        }
        public string ValorIsentasICMS3
        {
            get { return _ValorIsentasICMS3; }
            set { _ValorIsentasICMS3 = value; }
        }
        public string ValorIsentasICMS4
        {
            get { return _ValorIsentasICMS4; }
            set { _ValorIsentasICMS4 = value; }
        }
        public string ValorIsentasICMS5
        {
            get { return _ValorIsentasICMS5; }
            set { _ValorIsentasICMS5 = value; }
        }
        public string ValorOutrasICMS
        {
            get { return _ValorOutrasICMS; }
            set { _ValorOutrasICMS = value; }
        }
        public string ValorOutrasICMS2
        {
            get { return _ValorOutrasICMS2; }
            set { _ValorOutrasICMS2 = value; }
        }
        public string ValorOutrasICMS3
        {
            get { return _ValorOutrasICMS3; }
            set { _ValorOutrasICMS3 = value; }
        }
        public string ValorOutrasICMS4
        {
            get { return _ValorOutrasICMS4; }
            set { _ValorOutrasICMS4 = value; }
        }
        public string ValorOutrasICMS5
        {
            get { return _ValorOutrasICMS5; }
            set { _ValorOutrasICMS5 = value; }
        }
        /// <summary>
        /// These five IPI properties have single values only. A second IPI bracket has no place in
        /// this record.
        /// </summary>
        public string BaseCalculoIPI
        {
            get { return _BaseCalculoIPI; }
            set { _BaseCalculoIPI = value; }
        }
        public string AliquotaIPI
        {
            get { return _AliquotaIPI; }
            set { _AliquotaIPI = value; }
        }
        public string ValorIPIDEBITADO
        {
            get { return _ValorIPIDEBITADO; }
            set { _ValorIPIDEBITADO = value; }
        }
        public string ValorInsentasIPI
        {
            get { return _ValorInsentasIPI; }
            set { _ValorInsentasIPI = value; }
        }
        public string ValorOutrasIPI
        {
            get { return _ValorOutrasIPI; }
            set { _ValorOutrasIPI = value; }
        }
        public string ExportarCaixaCTB
        {
            get { return _ExportarCaixaCTB; }
            set { _ExportarCaixaCTB = value; }
        }
        public string Observacao
        {
            get { return _Observacao; }
            set { _Observacao = value; }
        }
        public string CdMunicipio
        {
            get { return _CdMunicipio; }
            set { _CdMunicipio = value; }
        }
        public string Lote
        {
            get { return _Lote; }
            set { _Lote = value; }
        }
        public string VrSerieCPS
        {
            get { return _VrSerieCPS; }
            set { _VrSerieCPS = value; }
        }
        public string VrSerieDPS
        {
            get { return _VrSerieDPS; }
            set { _VrSerieDPS = value; }
        }
        public string VrIRRFPS
        {
            get { return _VrIRRFPS; }
            set { _VrIRRFPS = value; }
        }
        public string VrPIS
        {
            get { return _VrPIS; }
            set { _VrPIS = value; }
        }
        public string VrCOFINS
        {
            get { return _VrCOFINS; }
            set { _VrCOFINS = value; }
        }
        public string VrCSLL
        {
            get { return _VrCSLL; }
            set { _VrCSLL = value; }
        }
        /// <summary>
        /// PerceBaseReduz1 through PerceBaseReduz5 expose the five numbered reduction slots,
        /// starting at 1.
        /// </summary>
        public string PerceBaseReduz1
        {
            get { return _PerceBaseReduz1; }
            set { _PerceBaseReduz1 = value; }
        }
        public string PerceBaseReduz2
        {
            get { return _PerceBaseReduz2; }
            set { _PerceBaseReduz2 = value; }
        }
        public string PerceBaseReduz3
        {
            get { return _PerceBaseReduz3; }
            set { _PerceBaseReduz3 = value; }
        }
        public string PerceBaseReduz4
        {
            get { return _PerceBaseReduz4; }
            set { _PerceBaseReduz4 = value; }
        }
        public string PerceBaseReduz5
        {
            get { return _PerceBaseReduz5; }
            set { _PerceBaseReduz5 = value; }
        }
        public string BaseCalcular1
        {
            get { return _BaseCalcular1; }
            set { _BaseCalcular1 = value; }
        }
        public string BaseCalcular2
        {
            get { return _BaseCalcular2; }
            set { _BaseCalcular2 = value; }
        }
        public string BaseCalcular3
        {
            get { return _BaseCalcular3; }
            set { _BaseCalcular3 = value; }
        }
        public string BaseCalcular4
        {
            get { return _BaseCalcular4; }
            set { _BaseCalcular4 = value; }
        }
        public string BaseCalcular5
        {
            get { return _BaseCalcular5; }
            set { _BaseCalcular5 = value; }
        }
        public string CodigoDIPAM
        {
            get { return _CodigoDIPAM; }
            set { _CodigoDIPAM = value; }
        }
        public string ValorDIPAM
        {
            get { return _ValorDIPAM; }
            set { _ValorDIPAM = value; }
        }
        public string PrestServ
        {
            get { return _PrestServ; }
            set { _PrestServ = value; }
        }
        /// <summary>
        /// The ISS base, percentage and value are three independent properties. The value is never
        /// computed from the other two.
        /// </summary>
        public string BaseCalcISS
        {
            get { return _BaseCalcISS; }
            set { _BaseCalcISS = value; }
        }
        public string PercCalcISS
        {
            get { return _PercCalcISS; }
            set { _PercCalcISS = value; }
        }
        public string VrISS
        {
            get { return _VrISS; }
            set { _VrISS = value; }
        }
        /// <summary>
        /// Assigning any text is accepted. A formatted or unformatted number is returned exactly as
        /// stored.
        /// </summary>
        public string CNPJ_CPF_Cliente
        {
            get { return _CNPJ_CPF_Cliente; }
            set { _CNPJ_CPF_Cliente = value; }
        }
        public string Modelo
        {
            get { return _Modelo; }
            set { _Modelo = value; }
        }
        public string SubSerie
        {
            get { return _SubSerie; }
            set { _SubSerie = value; }
        }
        public string ModalidadeFrete
        {
            get { return _ModalidadeFrete; }
            set { _ModalidadeFrete = value; }
        }
        public string Frete
        {
            get { return _Frete; }
            set { _Frete = value; }
        }
        public string Seguro
        {
            get { return _Seguro; }
            set { _Seguro = value; }
        }
        public string Despesas
        {
            get { return _Despesas; }
            set { _Despesas = value; }
        }
        public string PesoBruto
        {
            get { return _PesoBruto; }
            set { _PesoBruto = value; }
        }
        public string PesoLiquido
        {
            get { return _PesoLiquido; }
            set { _PesoLiquido = value; }
        }
        public string ViaTransporte
        {
            get { return _ViaTransporte; }
            set { _ViaTransporte = value; }
        }
        public string TipoDoctoTomador
        {
            get { return _TipoDoctoTomador; }
            set { _TipoDoctoTomador = value; }
        }
        public string CNPJTomador
        {
            get { return _CNPJTomador; }
            set { _CNPJTomador = value; }
        }
        public string UFTomador
        {
            get { return _UFTomador; }
            set { _UFTomador = value; }
        }
        public string IETomador
        {
            get { return _IETomador; }
            set { _IETomador = value; }
        }
        /// <summary>
        /// Placa1 through UFPlaca3 expose the three plate pairs. Unused pairs stay null.
        /// </summary>
        public string Placa1
        {
            get { return _Placa1; }
            set { _Placa1 = value; }
        }
        public string UFPlaca1
        {
            get { return _UFPlaca1; }
            set { _UFPlaca1 = value; }
        }
        public string Placa2
        {
            get { return _Placa2; }
            set { _Placa2 = value; }
        }
        public string UFPlaca2
        {
            get { return _UFPlaca2; }
            set { _UFPlaca2 = value; }
        }
        public string Placa3
        {
            get { return _Placa3; }
            set { _Placa3 = value; }
        }
        public string UFPlaca3
        {
            get { return _UFPlaca3; }
            set { _UFPlaca3 = value; }
        }
        public string IESubstituicao
        {
            get { return _IESubstituicao; }
            set { _IESubstituicao = value; }
        }
        public string QuantidadeVolume
        {
            get { return _QuantidadeVolume; }
            set { _QuantidadeVolume = value; }
        }
        public string EspecieVolume
        {
            get { return _EspecieVolume; }
            set { _EspecieVolume = value; }
        }
        public string TipoSaida
        {
            get { return _TipoSaida; }
            set { _TipoSaida = value; }
        }
        /// <summary>
        /// This property exposes the _CNPJSsaida field under the same spelling. Code that refers to
        /// it must use CNPJSsaida as written.
        /// </summary>
        public string CNPJSsaida
        {
            get { return _CNPJSsaida; }
            set { _CNPJSsaida = value; }
        }
        public string UFSaida
        {
            get { return _UFSaida; }
            set { _UFSaida = value; }
        }
        public string IESaida
        {
            get { return _IESaida; }
            set { _IESaida = value; }
        }
        public string TipoRecebimento
        {
            get { return _TipoRecebimento; }
            set { _TipoRecebimento = value; }
        }
        public string CNPJRecebimento
        {
            get { return _CNPJRecebimento; }
            set { _CNPJRecebimento = value; }
        }
        public string UFRecebimento
        {
            get { return _UFRecebimento; }
            set { _UFRecebimento = value; }
        }
        public string IERecebimento
        {
            get { return _IERecebimento; }
            set { _IERecebimento = value; }
        }
        public string SituacaoNF
        {
            get { return _SituacaoNF; }
            set { _SituacaoNF = value; }
        }
        public string CIF_FOB
        {
            get { return _CIF_FOB; }
            set { _CIF_FOB = value; }
        }
        public string TabelaSimples
        {
            get { return _TabelaSimples; }
            set { _TabelaSimples = value; }
        }
        public string NRSERIEECF
        {
            get { return _NRSERIEECF; }
            set { _NRSERIEECF = value; }
        }
        /// <summary>
        /// The discount is stored as text and is not subtracted from any total by this class.
        /// </summary>
        public string DESCONTONF
        {
            get { return _DESCONTONF; }
            set { _DESCONTONF = value; }
        }
        public string NOMECLIENTE
        {
            get { return _NOMECLIENTE; }
            set { _NOMECLIENTE = value; }
        }
        public string IECLIENTE
        {
            get { return _IECLIENTE; }
            set { _IECLIENTE = value; }
        }
        public string VrTotalItens
        {
            get { return _VrTotalItens; }
            set { _VrTotalItens = value; }
        }
        public string TipoExporNFP
        {
            get { return _TipoExporNFP; }
            set { _TipoExporNFP = value; }
        }
        public string BaseReduPis
        {
            get { return _BaseReduPis; }
            set { _BaseReduPis = value; }
        }
        public string BaseReduCofins
        {
            get { return _BaseReduCofins; }
            set { _BaseReduCofins = value; }
        }
        public string NrMatriculaVeiculo
        {
            get { return _NrMatriculaVeiculo; }
            set { _NrMatriculaVeiculo = value; }
        }
        public string DataSaidaTransporte
        {
            get { return _DataSaidaTransporte; }
            set { _DataSaidaTransporte = value; }
        }
        public string CodigoNBM
        {
            get { return _CodigoNBM; }
            set { _CodigoNBM = value; }
        }
        public string NomeTransporte
        {
            get { return _NomeTransporte; }
            set { _NomeTransporte = value; }
        }
        public string CodSitu
        {
            get { return _CodSitu; }
            set { _CodSitu = value; }
        }
        public string TipoEmissao
        {
            get { return _TipoEmissao; }
            set { _TipoEmissao = value; }
        }
        /// <summary>
        /// Whatever is assigned is returned unchanged. An empty string stays empty and is not
        /// turned into null.
        /// </summary>
        public string CHV_NFE
        {
            get { return _CHV_NFE; }
            set { _CHV_NFE = value; }
        }
        public string VL_ABAT_NT
        {
            get { return _VL_ABAT_NT; }
            set { _VL_ABAT_NT = value; }
        }
        public string ValorSeguro
        {
            get { return _ValorSeguro; }
            set { _ValorSeguro = value; }
        }
        /// <summary>
        /// The substitution base, PIS and COFINS values are plain text properties. They are
        /// separate from the VrPIS and VrCOFINS properties above, which may hold other values.
        /// </summary>
        public string VL_BC_ICMS_ST
        {
            get { return _VL_BC_ICMS_ST; }
            set { _VL_BC_ICMS_ST = value; }
        }
        public string VL_PIS_ST
        {
            get { return _VL_PIS_ST; }
            set { _VL_PIS_ST = value; }
        }
        public string VL_COFINS_ST
        {
            get { return _VL_COFINS_ST; }
            set { _VL_COFINS_ST = value; }
        }
        public string Inform_Comple
        {
            get { return _Inform_Comple; }
            set { _Inform_Comple = value; }
        }
        public string IND_CARGA
        {
            get { return _IND_CARGA; }
            set { _IND_CARGA = value; }
        }
        public string CPFSaida
        {
            get { return _CPFSaida; }
            set { _CPFSaida = value; }
        }
        public string CodMunicipioColeta
        {
            get { return _CodMunicipioColeta; }
            set { _CodMunicipioColeta = value; }
        }
        public string CPFEntrega
        {
            get { return _CPFEntrega; }
            set { _CPFEntrega = value; }
        }
        /// <summary>
        /// This property exposes _CodMunicipioEntraga under the same spelling. References to it
        /// must match that name exactly.
        /// </summary>
        public string CodMunicipioEntraga
        {
            get { return _CodMunicipioEntraga; }
            set { _CodMunicipioEntraga = value; }
        }
        public string VlrBaseIRRF
        {
            get { return _VlrBaseIRRF; }
            set { _VlrBaseIRRF = value; }
        }
        public string VlrBaseRetINSS
        {
            get { return _VlrBaseRetINSS; }
            set { _VlrBaseRetINSS = value; }
        }
        public string VlrRetINSS
        {
            get { return _VlrRetINSS; }
            set { _VlrRetINSS = value; }
        }
        public string FornecedorFretes
        {
            get { return _FornecedorFretes; }
            set { _FornecedorFretes = value; }
        }
        public string CodInfAdPadrao
        {
            get { return _CodInfAdPadrao; }
            set { _CodInfAdPadrao = value; }
        }
        public string LocalGerador
        {
            get { return _LocalGerador; }
            set { _LocalGerador = value; }
        }
        /// <summary>
        /// The value is returned as stored and is not reconciled with ValorDocumento.
        /// </summary>
        public string ValorLancado
        {
            get { return _ValorLancado; }
            set { _ValorLancado = value; }
        }
        /// <summary>
        /// Escrita is a plain text property. Any meaning its value carries is decided by the code
        /// that sets and reads it.
        /// </summary>
        public string Escrita
        {
            get { return _Escrita; }
            set { _Escrita = value; }
        }
    }
}
