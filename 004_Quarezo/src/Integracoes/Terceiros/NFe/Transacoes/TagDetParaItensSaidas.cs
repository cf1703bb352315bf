using System;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
	public static partial class TagDetParaItensSaidas
	{
		/// <summary>
		/// Shared across all callers because the class is static; null until assigned, so invoking
		/// it unset throws.
		/// </summary>
		private static Func<Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura.ProdutoFavorecido, string> productLabelSelector;
	}
}
