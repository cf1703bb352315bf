#region Namespaces

using System;

#endregion

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public partial class TagNFeParaNotasSaidas
    {
        /// <summary>
        /// Static delegates shared across instances, null until assigned; invoking one before
        /// assignment throws NullReferenceException.
        /// </summary>
        private static Func<Sistemas.EscritaFiscal.Estrutura.BaseCalculo, string> BaseParaTextoPrimeiro;
        private static Func<Sistemas.EscritaFiscal.Estrutura.BaseCalculo, string> BaseParaTextoSegundo;
        private static Func<Sistemas.EscritaFiscal.Estrutura.BaseCalculo, string> BaseParaTextoTerceiro;
    }
}
