/*
 * Converts every det item of a parsed NF-e, given as a dynamic tree, into an ItemSaida, a
 * ProdutoFavorecido and the product and tax-base records produced by TagDetParaItens helpers.
 * Header values are read once before the loop, and records are appended to static registries, so
 * repeated calls accumulate.
 */
using System;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
	public static partial class TagDetParaItensSaidas
	{
		private static Func<Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura.ProdutoFavorecido, string> productLabelSelector;

		/// <summary>
		/// Um ItemSaida, um ProdutoFavorecido e um Produto por det, e as bases de cálculo da nota por
		/// CFOP. O destinatário é o cliente.
		/// </summary>
		public static void Transferir(dynamic conteudoDinamico)
		{
			dynamic infNFe = conteudoDinamico.NFE.INFNFE;
			string destinatario = TagDetParaItens.Participante(infNFe.DEST);
			// The note number is left-padded with zeros to nine characters, for example "123"
			// becomes "000000123".
			string documento = ((string)infNFe.IDE.NNF).PadLeft(9, '0');
			// The CFOP is read once, so every item of the note gets this same Codigo_Fiscal_Item.
			string codigoFiscal = TagDetParaItens.PrimeiroCfop(conteudoDinamico, "1");

			foreach (dynamic det in TagDetParaItens.Listar(conteudoDinamico))
			{
				dynamic icms = TagDetParaItens.Grupo(det.IMPOSTO.ICMS);
				ItemSaida itemSaida = new ItemSaida();

				itemSaida.Empresa = "";
				itemSaida.DocumentoInicial = documento;
				itemSaida.DocumentoFinal = "0";
				itemSaida.Destinatario = destinatario;
				// This runs before the ProdutoFavorecido block, which copies CodigoProduto and
				// DescricaoProduto from this item.
				TagDetParaItens.Preencher(itemSaida, det, "1");
				itemSaida.CRFCBT = "N";
				itemSaida.TipoReceita = "1 = Revenda de Mercadoria";
				// An absent COMB or IPI group yields an empty string instead of failing on the
				// null.
				itemSaida.CODGOANP = det.PROD.COMB == null ? "" : det.PROD.COMB.CPRODANP;
				itemSaida.COD_ST_IPI = TagDetParaItens.GrupoIpi(det) == null ? "" : TagDetParaItens.GrupoIpi(det).CST;
				itemSaida.CODE_ENQUA_IPI = det.IMPOSTO.IPI == null ? "" : det.IMPOSTO.IPI.CENQ;
				itemSaida.CL_ENQ = itemSaida.CODE_ENQUA_IPI;
				itemSaida.COD_SELO_IPI = det.IMPOSTO.IPI == null ? "" : det.IMPOSTO.IPI.CSELO;
				itemSaida.QT_SELO_IPI = det.IMPOSTO.IPI == null ? "" : det.IMPOSTO.IPI.QSELO;
				// Without an ICMS group, the retained ST base and value default to "0".
				itemSaida.BC_RET = icms == null ? "0" : TocarPontoDecimalParaVirgula(icms.VBCSTRET);
				itemSaida.ICMS_RET = icms == null ? "0" : TocarPontoDecimalParaVirgula(icms.VICMSSTRET);
				itemSaida.VL_BC_ISSQN = det.IMPOSTO.ISSQN == null ? "0" : TocarPontoDecimalParaVirgula(det.IMPOSTO.ISSQN.VBC);
				itemSaida.ALIQ_ISSQN = det.IMPOSTO.ISSQN == null ? "0" : TocarPontoDecimalParaVirgula(det.IMPOSTO.ISSQN.VALIQ);
				itemSaida.VL_ISSQN = det.IMPOSTO.ISSQN == null ? "0" : TocarPontoDecimalParaVirgula(det.IMPOSTO.ISSQN.VISSQN);
				itemSaida.Participante = destinatario;
				itemSaida.Modelo_Nota = infNFe.IDE.MOD;
				itemSaida.Serie_Nota = infNFe.IDE.SERIE;
				itemSaida.Codigo_Fiscal_Item = codigoFiscal;
				itemSaida.Prest_Serviço = "Não";

				ItensSaidas.Registros.Add(itemSaida);

				ProdutoFavorecido produtoFavorecido = new ProdutoFavorecido();
				produtoFavorecido.CpfCnpj = itemSaida.Destinatario;
				produtoFavorecido.Produto = itemSaida.CodigoProduto;
				produtoFavorecido.Descricao = itemSaida.DescricaoProduto;
				produtoFavorecido.TipoNf = "1";
				produtoFavorecido.Ean = det.PROD.CEAN;
				produtoFavorecido.EanTrib = det.PROD.CEANTRIB;
				ProdutosFavorecidos.Registros.Add(produtoFavorecido);

				TagDetParaItens.TransferirProduto(itemSaida, det);
				// Bases are grouped by the item's own CFOP, not by the note-level codigoFiscal
				// above.
				TagDetParaItens.TransferirBases(det, destinatario, documento, itemSaida.CFOP);
			}
		}
	}
}
