/*
 * Stores bloco 0 records of the EFD ICMS/IPI in Layout.Registros. Most calls add one top-level
 * record through Incluir. 0175, 0205, 0210 and 0220 attach to a parent through IncluirFilho, using
 * the single key position Layout gives 0150 and 0200. Registro0200 and Registro0300 each split
 * their arguments over two records, storing a child right after the parent they have just created.
 * Numeric codes such as CEP, COD_MUN and COD_PAIS pass through Arquivo.Codigo with a fixed width.
 */
using System;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Registros do bloco 0 da EFD ICMS/IPI (SPED Fiscal): cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBloco0
    {
        public static void Registro0000(int codVer, int codFin, DateTime dtIni, DateTime dtFin, string nome, string cnpj, string cpf, string uf, string ie, int codMun, string im, string suframa, string indPerfil, int indAtiv)
        {
            // COD_VER is formatted with width 3 and COD_MUN with width 7 before storage; the other
            // values are stored as given.
            Layout.Registros.Incluir("0000", Arquivo.Codigo(codVer, 3), codFin, dtIni, dtFin, nome, cnpj, cpf, uf, ie, Arquivo.Codigo(codMun, 7), im, suframa, indPerfil, indAtiv);
        }

        public static void Registro0005(string fantasia, int cep, string end, string num, string compl, string bairro, string fone, string fax, string email)
        {
            Layout.Registros.Incluir("0005", fantasia, Arquivo.Codigo(cep, 8), end, num, compl, bairro, fone, fax, email);
        }

        public static void Registro0015(string ufSt, string ieSt)
        {
            Layout.Registros.Incluir("0015", ufSt, ieSt);
        }

        public static void Registro0100(string nome, string cpf, string crc, string cnpj, int cep, string end, string num, string compl, string bairro, string fone, string fax, string email, int codMun)
        {
            Layout.Registros.Incluir("0100", nome, cpf, crc, cnpj, Arquivo.Codigo(cep, 8), end, num, compl, bairro, fone, fax, email, Arquivo.Codigo(codMun, 7));
        }

        public static void Registro0150(string codPart, string nome, int codPais, string cnpj, string cpf, string ie, int codMun, string suframa, string end, string num, string compl, string bairro)
        {
            // Layout keys 0150 by position 0, COD_PART. That code is what Registro0175 must repeat
            // to reach this participant.
            Layout.Registros.Incluir("0150", codPart, nome, Arquivo.Codigo(codPais, 5), cnpj, cpf, ie, Arquivo.Codigo(codMun, 7), suframa, end, num, compl, bairro);
        }

        public static void Registro0175(string codPart, DateTime dtAlt, string nrCampo, string contAnt)
        {
            Layout.Registros.IncluirFilho("0175", "0150", new object[] { codPart }, dtAlt, nrCampo, contAnt);
        }

        public static void Registro0190(string unid, string descr)
        {
            Layout.Registros.Incluir("0190", unid, descr);
        }

        public static void Registro0200(string codItem, string descrItem, string codBarra, string codAntItem, string unidInv, string tipoItem, string codNcm, string exIpi, string codGen, string codLst, decimal aliqIcms, string codComb)
        {
            // ALIQ_ICMS is the last value stored in the 0200, and COD_COMB is kept out of it. The
            // 0200 is stored before the 0206 below because the 0206 locates it by COD_ITEM, the
            // only key position Layout gives 0200.
            Layout.Registros.Incluir("0200", codItem, descrItem, codBarra, codAntItem, unidInv, tipoItem, codNcm, exIpi, codGen, codLst, aliqIcms);
            // COD_COMB vem junto com o item e vai no filho 0206
            if (!string.IsNullOrEmpty(codComb))
                Layout.Registros.IncluirFilho("0206", "0200", new object[] { codItem }, codComb);
        }

        public static void Registro0205(string codItem, string descrAntItem, DateTime dtIni, DateTime dtFim, string codAntItem)
        {
            // 0205, 0210 and 0220 each find their 0200 by COD_ITEM alone. The item code must
            // therefore be exactly the one given to Registro0200.
            Layout.Registros.IncluirFilho("0205", "0200", new object[] { codItem }, descrAntItem, dtIni, dtFim, codAntItem);
        }

        public static void Registro0210(string codItem, string codItemComp, decimal qtdComp, decimal perda)
        {
            Layout.Registros.IncluirFilho("0210", "0200", new object[] { codItem }, codItemComp, qtdComp, perda);
        }

        public static void Registro0220(string codItem, string unidConv, decimal fatConv)
        {
            Layout.Registros.IncluirFilho("0220", "0200", new object[] { codItem }, unidConv, fatConv);
        }

        public static void Registro0300(string codIndBem, int identMerc, string descrItem, string codPrnc, string codCta, int nrParc, string codCcus, string func, int vidaUtil)
        {
            // Unlike the 0206 in Registro0200, the 0305 below has no test in front of it, so it is
            // stored even when codCcus and func are null or empty. It finds this 0300 by
            // COD_IND_BEM, Layout's key position 0.
            Layout.Registros.Incluir("0300", codIndBem, identMerc, descrItem, codPrnc, codCta, nrParc);
            // centro de custo, funcao e vida util vao no filho 0305
            Layout.Registros.IncluirFilho("0305", "0300", new object[] { codIndBem }, codCcus, func, vidaUtil);
        }

        public static void Registro0400(string codNat, string descrNat)
        {
            Layout.Registros.Incluir("0400", codNat, descrNat);
        }

        public static void Registro0450(string codInf, string txt)
        {
            Layout.Registros.Incluir("0450", codInf, txt);
        }

        public static void Registro0460(string codObs, string txt)
        {
            Layout.Registros.Incluir("0460", codObs, txt);
        }

        public static void Registro0500(DateTime dtAlt, string codNatCc, string indCta, int nivel, string codCta, string nomeCta)
        {
            Layout.Registros.Incluir("0500", dtAlt, codNatCc, indCta, nivel, codCta, nomeCta);
        }

        public static void Registro0600(DateTime dtAlt, string codCcus, string ccus)
        {
            Layout.Registros.Incluir("0600", dtAlt, codCcus, ccus);
        }
    }
}
