/*
 * Builds the K block of production and stock movements. K100 is opened with Incluir under its
 * period dates. Every other record is added with IncluirFilho, which names the parent record and
 * passes the parent's key values ahead of the record's own fields. K200, K220, K230 and K250 sit
 * under K100 and repeat its two dates. K235 and K255 sit one level lower and extend that key with
 * their parent's leading fields, so callers must reuse the exact values they gave the parent.
 */
using System;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Registros do bloco K da EFD ICMS/IPI (SPED Fiscal): cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoK
    {
        /// <summary>
        /// Abertura do bloco K: o Layout escreve o K001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroK001()
        {
        }

        public static void RegistroK100(DateTime dtIni, DateTime dtFin)
        {
            // The two dates form the whole key of K100 and are repeated first in every call below.
            Layout.Registros.Incluir("K100", dtIni, dtFin);
        }

        public static void RegistroK200(DateTime dtIniK100, DateTime dtFinK100, DateTime dtEst, string codItem, decimal qtd, string indEst, string codPart)
        {
            Layout.Registros.IncluirFilho("K200", "K100", new object[] { dtIniK100, dtFinK100 }, dtEst, codItem, qtd, indEst, codPart);
        }

        public static void RegistroK220(DateTime dtIniK100, DateTime dtFinK100, DateTime dtMov, string codItemOri, string codItemDest, decimal qtd)
        {
            Layout.Registros.IncluirFilho("K220", "K100", new object[] { dtIniK100, dtFinK100 }, dtMov, codItemOri, codItemDest, qtd);
        }

        public static void RegistroK230(DateTime dtIniK100, DateTime dtFinK100, DateTime dtIniOp, DateTime dtFinOp, string codDocOp, string codItem, decimal qtdEnc)
        {
            Layout.Registros.IncluirFilho("K230", "K100", new object[] { dtIniK100, dtFinK100 }, dtIniOp, dtFinOp, codDocOp, codItem, qtdEnc);
        }

        public static void RegistroK235(DateTime dtIniK100, DateTime dtFinK100, DateTime dtIniOpK230, DateTime dtFinOpK230, string codDocOpK230, string codItemK230, DateTime dtSaida, string codItem, decimal qtd, string codInsSubst)
        {
            // The six-value key is the two K100 dates followed by K230's start date, end date,
            // order document and item. That is every K230 field except qtdEnc.
            Layout.Registros.IncluirFilho("K235", "K230", new object[] { dtIniK100, dtFinK100, dtIniOpK230, dtFinOpK230, codDocOpK230, codItemK230 }, dtSaida, codItem, qtd, codInsSubst);
        }

        public static void RegistroK250(DateTime dtIniK100, DateTime dtFinK100, DateTime dtProd, string codItem, decimal qtd)
        {
            Layout.Registros.IncluirFilho("K250", "K100", new object[] { dtIniK100, dtFinK100 }, dtProd, codItem, qtd);
        }

        public static void RegistroK255(DateTime dtIniK100, DateTime dtFinK100, DateTime dtProdK250, string codItemK250, DateTime dtCons, string codItem, decimal qtd, string codInsSubst)
        {
            // K255's key ends at K250's production date and item, so the K250 quantity is not part
            // of it.
            Layout.Registros.IncluirFilho("K255", "K250", new object[] { dtIniK100, dtFinK100, dtProdK250, codItemK250 }, dtCons, codItem, qtd, codInsSubst);
        }
    }
}
