/*
 * Maps each block-0 register of the EFD-Contribuicoes to a call on Layout.Registros, turning int
 * codes into fixed-width text along the way. The calls for 0145, 0150, 0190, 0200, 0400 and 0450
 * find their 0140 by CNPJ, and 0205, 0206 and 0208 find their 0200 by CNPJ plus item code. The
 * parent must therefore be recorded first, or the call throws. Order among sibling registers does
 * not matter, because the file is written sorted by register code, with 0000 ahead of the 0001
 * opening line.
 */
using System;

namespace Quarezo.Sped.Contribuicoes
{
    /// <summary>
    /// Registros do bloco 0 da EFD-Contribuicoes: cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBloco0
    {
        /// <summary>
        /// Starts a new file, since Incluir discards every record stored before it. A codVer of 6
        /// becomes "006" and codMun is padded to seven digits. dtIni and dtFin become ddMMyyyy, or
        /// "" for DateTime.MinValue or 30/12/1899.
        /// </summary>
        public static void Registro0000(int codVer, string tipoEscrit, string indSitEsp, string numRecAnterior, DateTime dtIni, DateTime dtFin, string nome, string cnpj, string uf, int codMun, string suframa, string indNatPj, int indAtiv)
        {
            Layout.Registros.Incluir("0000", Arquivo.Codigo(codVer, 3), tipoEscrit, indSitEsp, numRecAnterior, dtIni, dtFin, nome, cnpj, uf, Arquivo.Codigo(codMun, 7), suframa, indNatPj, indAtiv);
        }

        public static void Registro0035(string codScp, string descScp, string infComp)
        {
            Layout.Registros.Incluir("0035", codScp, descScp, infComp);
        }

        public static void Registro0100(string nome, string cpf, string crc, string cnpj, int cep, string end, string num, string compl, string bairro, string fone, string fax, string email, int codMun)
        {
            // The CEP arrives as an int, so its leading zeros are lost; padding to eight digits
            // restores them, e.g. 1310100 becomes "01310100".
            Layout.Registros.Incluir("0100", nome, cpf, crc, cnpj, Arquivo.Codigo(cep, 8), end, num, compl, bairro, fone, fax, email, Arquivo.Codigo(codMun, 7));
        }

        public static void Registro0110(int codIncTrib, int indAproCred, int codTipoCont, int indRegCum)
        {
            Layout.Registros.Incluir("0110", codIncTrib, indAproCred, codTipoCont, indRegCum);
        }

        public static void Registro0111(decimal recBruNcumTribMi, decimal recBruNcumNtMi, decimal recBruNcumExp, decimal recBruCum, decimal recBruTotal)
        {
            // Decimals are written with a comma and two to six decimal places: 1234.5m becomes
            // "1234,50" and 0.0125m stays "0,0125".
            Layout.Registros.Incluir("0111", recBruNcumTribMi, recBruNcumNtMi, recBruNcumExp, recBruCum, recBruTotal);
        }

        public static void Registro0120(string mesDispensa, string infComp)
        {
            Layout.Registros.Incluir("0120", mesDispensa, infComp);
        }

        public static void Registro0140(string codEst, string nome, string cnpj, string uf, string ie, int codMun, string im, string suframa)
        {
            // The key Layout gives 0140 is its field 2, the cnpj, not codEst; children pass that
            // cnpj as cnpj0140.
            Layout.Registros.Incluir("0140", codEst, nome, cnpj, uf, ie, Arquivo.Codigo(codMun, 7), im, suframa);
        }

        public static void Registro0145(string cnpj0140, int codIncTrib, decimal vlRecTot, decimal vlRecAtiv, decimal vlRecDemaisAtiv, string infoCompl)
        {
            // If several 0140 records share the cnpj, the child goes under the most recently
            // recorded one; if there is none, an InvalidOperationException names the missing key.
            Layout.Registros.IncluirFilho("0145", "0140", new object[] { cnpj0140 }, codIncTrib, vlRecTot, vlRecAtiv, vlRecDemaisAtiv, infoCompl);
        }

        public static void Registro0150(string cnpj0140, string codPart, string nome, int codPais, string cnpj, string cpf, string ie, int codMun, string suframa, string end, string num, string compl, string bairro)
        {
            // codPais is padded to five digits and codMun to seven.
            Layout.Registros.IncluirFilho("0150", "0140", new object[] { cnpj0140 }, codPart, nome, Arquivo.Codigo(codPais, 5), cnpj, cpf, ie, Arquivo.Codigo(codMun, 7), suframa, end, num, compl, bairro);
        }

        public static void Registro0190(string cnpj0140, string unid, string descr)
        {
            Layout.Registros.IncluirFilho("0190", "0140", new object[] { cnpj0140 }, unid, descr);
        }

        public static void Registro0200(string cnpj0140, string codItem, string descrItem, string codBarra, string codAntItem, string unidInv, string tipoItem, string codNcm, string exIpi, string codGen, string codLst, decimal aliqIcms)
        {
            // The 0200 key becomes the parent's cnpj followed by codItem, which is why its
            // children repeat both.
            Layout.Registros.IncluirFilho("0200", "0140", new object[] { cnpj0140 }, codItem, descrItem, codBarra, codAntItem, unidInv, tipoItem, codNcm, exIpi, codGen, codLst, aliqIcms);
        }

        public static void Registro0205(string cnpj0140, string codItem0200, string descrAntItem, DateTime dtIni, DateTime dtFim, string codAntItem)
        {
            // An unset dtIni or dtFim (DateTime.MinValue) is written as an empty field.
            Layout.Registros.IncluirFilho("0205", "0200", new object[] { cnpj0140, codItem0200 }, descrAntItem, dtIni, dtFim, codAntItem);
        }

        public static void Registro0206(string cnpj0140, string codItem0200, string codComb)
        {
            Layout.Registros.IncluirFilho("0206", "0200", new object[] { cnpj0140, codItem0200 }, codComb);
        }

        public static void Registro0208(string cnpj0140, string codItem0200, string codTab, string codGru, string marcaCom)
        {
            Layout.Registros.IncluirFilho("0208", "0200", new object[] { cnpj0140, codItem0200 }, codTab, codGru, marcaCom);
        }

        public static void Registro0400(string cnpj0140, string codNat, string descrNat)
        {
            Layout.Registros.IncluirFilho("0400", "0140", new object[] { cnpj0140 }, codNat, descrNat);
        }

        public static void Registro0450(string cnpj0140, string codInf, string txt)
        {
            Layout.Registros.IncluirFilho("0450", "0140", new object[] { cnpj0140 }, codInf, txt);
        }

        public static void Registro0500(DateTime dtAlt, string codNatCc, string indCta, int nivel, string codCta, string nomeCta, string codCtaRef, string cnpjEst)
        {
            Layout.Registros.Incluir("0500", dtAlt, codNatCc, indCta, nivel, codCta, nomeCta, codCtaRef, cnpjEst);
        }

        public static void Registro0600(DateTime dtAlt, string codCcus, string ccus)
        {
            Layout.Registros.Incluir("0600", dtAlt, codCcus, ccus);
        }
    }
}
