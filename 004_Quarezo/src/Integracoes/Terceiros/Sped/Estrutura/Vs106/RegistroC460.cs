using System;
using System.Collections.Generic;

namespace Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106
{
    /// <summary>
    /// One C460 receipt record issued by a fiscal printer; fields are text and not validated.
    /// </summary>
    public class RegistroC460
    {
        private String FRegistro; //Texto fixo contendo "C460"
        private String FCodMod;//Código 02 do modelo do documento fiscal
        private String FCodSit;//Código 00 da situação do documento fiscal
        /// <summary>
        /// Holds the COO, which is the receipt's order number on the printer.
        /// </summary>
        private String FNumDoc;//Número de ordem do documento fiscal (COO)
        private String FDtDoc;//Data de emissão dos documentos fiscais (formato DDMMAAAA).
        /// <summary>
        /// Its note limits VL_DOC to fiscal coupons, yet nothing here enforces that; the caller
        /// decides whether to fill it.
        /// </summary>
        private String FVlDoc;/*Valor total do documento fiscal
                                    Nota: Campo 07 - Somatório do campo "Tot." 43-48
                                    do ECF.
                                    - Campo somente para o preenchimento CUPOM FISCAL.
                                    Nota: Campo comum com o ajuste do guia prático de
                                    janeiro de 2013 dos seguintes códigos e descrição da
                                    situação do documento:
                                    06 -  NFC-e, utilizada em
                                    operações de venda a consumidor
                                    final, quando emitida por ECF;
                                    07 - NFS emitida, em
                                    substituição ao ECF;
                                    08 - Conhecimento de
                                    Transporte Rodoviário de Cargas,
                                    quando emitido por ECF;
                                    09 - Conhecimento de
                                    Transporte Aquaviário de Cargas,
                                    quando emitido por ECF;
                                    10 - Conhecimento Aéreo,
                                    quando emitido por ECF; e
                                    11 - Conhecimento de
                                    Transporte Ferroviário de Cargas,
                                    quando emitido por ECF*/
        private String FVlPis;// Valor do PIS
        /// <summary>
        /// Like VL_PIS, this is stored as text as given, and the caller is expected to provide the
        /// value.
        /// </summary>
        private String FVlCofins;// Valor do COFINS
        /// <summary>
        /// Holds either a CPF or a CNPJ in one field; nothing here tells them apart or checks check
        /// digits, and it may be left empty.
        /// </summary>
        private String FCpfCnpj;/*O número do CPF ou CNPJ

                                     Nota: Campo comum com o ajuste do guia prático de janeiro de 2013 dos seguintes códigos e descrição da situação do documento: - 06 -  NFC-e, utilizada em operações de venda a consumidor final,
                                     quando emitida por ECF; - 07 - NFS emitida, em substituição ao ECF; -08 - Conhecimento de Transporte Rodoviário de Cargas, quando emitido por ECF; - 09 - Conhecimento de Transporte Aquaviário de
                                     Cargas, quando emitido por ECF; - 10 - Conhecimento Aéreo, quando emitido por ECF; e - 11 - Conhecimento de Transporte Ferroviário de Cargas, quando emitido por ECF*/
        private String FNomAdq;//Nome do adquirente (cliente)
        /// <summary>
        /// Link back to the printer, in the same way as ECF_FAB in C400, C405 and C420, although
        /// the property name differs.
        /// </summary>
        private String FNrSerieEcf;/*Número de Série de Fabricação do ECF
        Nota: Campo comum com o ajuste do guia prático de janeiro de 2013 dos seguintes códigos e descrição da situação do documento:
        - 06 -  NFC-e, utilizada em operações de venda a consumidor final, quando emitida por ECF;
        - 07 - NFS emitida, em substituição ao ECF;
        -08 - Conhecimento de Transporte Rodoviário de Cargas, quando emitido por ECF;
        - 09 - Conhecimento de Transporte Aquaviário de Cargas, quando emitido por ECF;
        - 10 - Conhecimento Aéreo, quando emitido por ECF; e
        - 11 - Conhecimento de Transporte Ferroviário de Cargas, quando emitido por ECF*/
        public String REG { get { return FRegistro; } set { FRegistro = value; } }

        public String COD_MOD { get { return FCodMod; } set { FCodMod = value; } }

        public String COD_SIT { get { return FCodSit; } set { FCodSit = value; } }

        public String NUM_DOC { get { return FNumDoc; } set { FNumDoc = value; } }

        public String DT_DOC { get { return FDtDoc; } set { FDtDoc = value; } }

        public String VL_DOC { get { return FVlDoc; } set { FVlDoc = value; } }

        public String VL_PIS { get { return FVlPis; } set { FVlPis = value; } }

        public String VL_COFINS { get { return FVlCofins; } set { FVlCofins = value; } }

        public String CPF_CNPJ { get { return FCpfCnpj; } set { FCpfCnpj = value; } }

        public String NOM_ADQ { get { return FNomAdq; } set { FNomAdq = value; } }

        public String NRSERIEECF { get { return FNrSerieEcf; } set { FNrSerieEcf = value; } }
    }

    /// <summary>
    /// Static list of receipts shared by the whole process; it has to be cleared between exports or
    /// old receipts remain.
    /// </summary>
    public static class RegistrosC460
    {
        public static List<RegistroC460> Registros = new List<RegistroC460>();
    }

}
