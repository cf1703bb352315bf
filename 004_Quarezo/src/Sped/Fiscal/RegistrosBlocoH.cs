using System;

namespace Quarezo.Sped.Fiscal
{
    /// <summary>
    /// Registros do bloco H da EFD ICMS/IPI (SPED Fiscal): cada chamada guarda um registro em Layout.Registros,
    /// sob o pai identificado pelos campos de chave repetidos no inicio da chamada.
    /// </summary>
    public static class RegistrosBlocoH
    {
        /// <summary>
        /// Abertura do bloco H: o Layout escreve o H001 com IND_MOV calculado.
        /// </summary>
        public static void RegistroH001()
        {
        }

        public static void RegistroH005(DateTime dtInv, decimal vlInv, string motInv)
        {
            Layout.Registros.Incluir("H005", dtInv, vlInv, motInv);
        }

        public static void RegistroH010(DateTime dtInvH005, string motInvH005, string codItem, string unid, decimal qtd, decimal vlUnit, decimal vlItem, string indProp, string codPart, string txtCompl, string codCta, decimal vlItemIr)
        {
            Layout.Registros.IncluirFilho("H010", "H005", new object[] { dtInvH005, motInvH005 }, codItem, unid, qtd, vlUnit, vlItem, indProp, codPart, txtCompl, codCta, vlItemIr);
        }

        public static void RegistroH020(DateTime dtInvH005, string motInvH005, string codItemH010, int cstIcms, decimal bcIcms, decimal vlIcms)
        {
            Layout.Registros.IncluirFilho("H020", "H010", new object[] { dtInvH005, motInvH005, codItemH010 }, Arquivo.Codigo(cstIcms, 3), bcIcms, vlIcms);
        }
    }
}
