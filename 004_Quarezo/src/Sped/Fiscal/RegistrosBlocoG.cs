using System;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Registros do bloco G da EFD ICMS/IPI (SPED Fiscal): cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoG
    {
        /// <summary>
        /// Abertura do bloco G: o Layout escreve o G001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroG001()
        {
        }

        public static void RegistroG110(string indMovG001, DateTime dtIni, DateTime dtFin, decimal saldoInIcms, decimal somParc, decimal vlTribExp, decimal vlTotal, decimal indPerSai, decimal icmsAprop, decimal somIcmsOc)
        {
            Layout.Registros.Incluir("G110", dtIni, dtFin, saldoInIcms, somParc, vlTribExp, vlTotal, indPerSai, icmsAprop, somIcmsOc);
        }

        public static void RegistroG125(DateTime dtIniG110, DateTime dtFinG110, string codIndBem, DateTime dtMov, string tipoMov, decimal vlImobIcmsOp, decimal vlImobIcmsSt, decimal vlImobIcmsFrt, decimal vlImobIcmsDif, int numParc, decimal vlParcPass)
        {
            Layout.Registros.IncluirFilho("G125", "G110", new object[] { dtIniG110, dtFinG110 }, codIndBem, dtMov, tipoMov, vlImobIcmsOp, vlImobIcmsSt, vlImobIcmsFrt, vlImobIcmsDif, numParc, vlParcPass);
        }

        public static void RegistroG130(DateTime dtIniG110, DateTime dtFinG110, string codIndBemG125, string tipoMovG125, string indEmit, string codPart, string codMod, string serie, int numDoc, string chvNfeCte, DateTime dtDoc)
        {
            Layout.Registros.IncluirFilho("G130", "G125", new object[] { dtIniG110, dtFinG110, codIndBemG125, tipoMovG125 }, indEmit, codPart, codMod, serie, numDoc, chvNfeCte, dtDoc);
        }

        public static void RegistroG140(DateTime dtIniG110, DateTime dtFinG110, string codIndBemG125, string tipoMovG125, string codPartG130, string codModG130, string serieG130, int numDocG130, string chvNfeCteG130, int numItem, string codItem)
        {
            Layout.Registros.IncluirFilho("G140", "G130", new object[] { dtIniG110, dtFinG110, codIndBemG125, tipoMovG125, codPartG130, codModG130, serieG130, numDocG130, chvNfeCteG130 }, numItem, codItem);
        }
    }
}
