/*
 * Holds one inventory item as plain text values, each private field exposed through a property
 * whose getter returns exactly what its setter stored. There is no constructor, validation,
 * parsing or derived value, so every field starts null and keeps whatever the caller sets. Items
 * of this type can be gathered in the shared static list Inventarios.Registros, which any code can
 * add to, read or clear.
 */
namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
	//GUARDA INFORMAÇÕES DE CADA ITEM DO INVENTÁRIO
	public class Inventario
	{
		/// <summary>
		/// Every field is a string, so numbers and dates are kept exactly as given: a Qtde of "1,5"
		/// and one of "1.5" are both stored unchanged, and parsing is left to whoever sets or reads
		/// them.
		/// </summary>
		private string empresa;
		private string grupoMercadoria;
		private string sequencia;
		private string anoRef;
		private string descricaoMercadoria;
		private string unidade;
		private string qtde;
		private string valorUnitario;
		/// <summary>
		/// ValorParcial, Aliquota, ValorTributo and ValorLiquido are independent; setting Aliquota
		/// does not update ValorTributo or ValorLiquido, so callers must keep them consistent.
		/// </summary>
		private string valorParcial;
		private string aliquota;
		private string valorTributo;
		private string valorLiquido;
		private string classificacao;
		/// <summary>
		/// DataInventario and AnoRef are separate strings, and nothing checks that the date falls
		/// in that year.
		/// </summary>
		private string dataInventario;
		private string codPosse;
		private string ivaSt;
		private string precoFinalConsumidor;
		private string codTipoMercadoria;
		private string percIpi;
		private string percReducao;
		private string baseReducao;
		private string cst;
		private string codNcm;
		/// <summary>
		/// CodCli and CodFor are both optional; nothing stops both or neither being set.
		/// </summary>
		private string codCli;
		private string codFor;

		public string Empresa
		{
			// An unset property reads as null, not an empty string, so code that formats output
			// must handle null.
			get { return empresa; }
			set { empresa = value; }
		}

		public string GrupoMercadoria
		{
			get { return grupoMercadoria; }
			set { grupoMercadoria = value; }
		}

		public string Sequencia
		{
			get { return sequencia; }
			set { sequencia = value; }
		}

		public string AnoRef
		{
			get { return anoRef; }
			set { anoRef = value; }
		}

		public string DescricaoMercadoria
		{
			get { return descricaoMercadoria; }
			set { descricaoMercadoria = value; }
		}

		public string Unidade
		{
			get { return unidade; }
			set { unidade = value; }
		}

		public string Qtde
		{
			get { return qtde; }
			set { qtde = value; }
		}

		public string ValorUnitario
		{
			get { return valorUnitario; }
			set { valorUnitario = value; }
		}

		public string ValorParcial
		{
			get { return valorParcial; }
			set { valorParcial = value; }
		}

		public string Aliquota
		{
			get { return aliquota; }
			set { aliquota = value; }
		}

		public string ValorTributo
		{
			get { return valorTributo; }
			set { valorTributo = value; }
		}

		public string ValorLiquido
		{
			get { return valorLiquido; }
			set { valorLiquido = value; }
		}

		/// <summary>
		/// Callers bind to property names such as CLASSIFICACAO and IVA_ST, so renaming a property
		/// breaks them, while the private fields can be renamed freely.
		/// </summary>
		public string CLASSIFICACAO
		{
			get { return classificacao; }
			set { classificacao = value; }
		}

		public string DataInventario
		{
			get { return dataInventario; }
			set { dataInventario = value; }
		}

		public string CodPosse
		{
			get { return codPosse; }
			set { codPosse = value; }
		}

		public string IVA_ST
		{
			get { return ivaSt; }
			set { ivaSt = value; }
		}

		public string PrecoFinalConsumidor
		{
			get { return precoFinalConsumidor; }
			set { precoFinalConsumidor = value; }
		}

		public string CodTipoMercadoria
		{
			get { return codTipoMercadoria; }
			set { codTipoMercadoria = value; }
		}

		public string PercIPI
		{
			get { return percIpi; }
			set { percIpi = value; }
		}

		public string PercReducao
		{
			get { return percReducao; }
			set { percReducao = value; }
		}

		public string BaseReducao
		{
			get { return baseReducao; }
			set { baseReducao = value; }
		}

		public string CST
		{
			get { return cst; }
			set { cst = value; }
		}

		public string CodNCM
		{
			get { return codNcm; }
			set { codNcm = value; }
		}

		public string CodCli
		{
			get { return codCli; }
			set { codCli = value; }
		}

		public string CodFor
		{
			get { return codFor; }
			set { codFor = value; }
		}
	}
}
