using System;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes {
    public partial class TagNFeParaNotasEntradas {
        /// <summary>
        /// Static, so one set of selectors is shared by every instance; each stays null until
        /// something assigns it.
        /// </summary>
        private static Func<BaseCalculo, string> baseCalculoCodigoSelector;
        private static Func<BaseCalculo, string> baseCalculoDescricaoSelector;
        private static Func<BaseCalculo, string> baseCalculoCstSelector;
        private static Func<BaseCalculo, decimal> baseCalculoValorSelector;
    }
}
