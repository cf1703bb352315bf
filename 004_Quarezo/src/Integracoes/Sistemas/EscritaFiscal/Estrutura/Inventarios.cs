using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
	/// <summary>
	/// Estrutura que contém os itens do inventário
	/// </summary>
	public static class Inventarios
	{
		/// <summary>
		/// One shared, mutable list for the whole process, never cleared here. Records from earlier
		/// loads stay until a caller clears it, and List&lt;T&gt; gives no protection against
		/// concurrent writes.
		/// </summary>
		public static List<Inventario> Registros = new List<Inventario>();
	}
}
