using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
	/// <summary>
	/// Estrutura que contém os itens das entradas
	/// </summary>
	public static class ItensEntradas
	{
		/// <summary>
		/// One shared static list for all entry items, kept for the life of the process. Callers
		/// must clear it between runs, or items from a previous run remain, and List&lt;T&gt; is
		/// not synchronized for concurrent use.
		/// </summary>
		public static List<ItemEntrada> Registros = new List<ItemEntrada>();
	}
}
