/*
 * Turns each det element of a parsed NF-e into an incoming-item record in ItensEntradas.Registros
 * and a matching ProdutoFavorecido in ProdutosFavorecidos.Registros, then passes the item to
 * TagDetParaItens for product and tax-base transfer. Supplier, padded note number and first CFOP
 * are read once, before the loop, and shared by every item.
 */
using System;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static partial class TagDetParaItensEntradas
    {
        /// <summary>
        /// Um ItemEntrada e um ProdutoFavorecido por det, e as bases de cálculo da nota por CFOP.
        /// tipoEmissao "0" toma o emitente como fornecedor; outro valor, o destinatário.
        /// </summary>
        public static void Transferir(dynamic conteudoDinamico, string tipoEmissao)
        {
            dynamic infNFe = conteudoDinamico.NFE.INFNFE;
            string fornecedor = TagDetParaItens.Participante(tipoEmissao == "0" ? infNFe.EMIT : infNFe.DEST);
            // Left-pads with zeros to nine characters, e.g. "123" becomes "000000123"; longer
            // values stay unchanged.
            string documento = ((string)infNFe.IDE.NNF).PadLeft(9, '0');
            // Taken once for the whole note, so every record gets the same CodigoFiscal, while
            // TransferirBases gets each record's own CFOP.
            string codigoFiscal = TagDetParaItens.PrimeiroCfop(conteudoDinamico, "0");

            foreach (dynamic det in TagDetParaItens.Listar(conteudoDinamico))
            {
                ItemEntrada registro = new ItemEntrada();

                registro.Empresa = "";
                registro.Documento = documento;
                registro.Desdobramento = "0";
                TagDetParaItens.Preencher(registro, det, "0");
                registro.CRFCBT = "S";
                // Absent IPI, IPI-group, or COMB tags give empty strings rather than nulls.
                registro.CODST_IPI = TagDetParaItens.GrupoIpi(det) == null ? "" : TagDetParaItens.GrupoIpi(det).CST;
                registro.CODENQUAIPI = det.IMPOSTO.IPI == null ? "" : det.IMPOSTO.IPI.CENQ;
                registro.ANP = det.PROD.COMB == null ? "" : det.PROD.COMB.CPRODANP;
                registro.Fornecedor = fornecedor;
                registro.Modelo = infNFe.IDE.MOD;
                registro.Serie = infNFe.IDE.SERIE;
                registro.CodigoFiscal = codigoFiscal;

                ItensEntradas.Registros.Add(registro);

                ProdutoFavorecido produtoFavorecido = new ProdutoFavorecido();
                // Copies the supplier, product code and description from the record that was just
                // filled.
                produtoFavorecido.CpfCnpj = registro.Fornecedor;
                produtoFavorecido.Produto = registro.CodigoProduto;
                produtoFavorecido.Descricao = registro.DescricaoProduto;
                produtoFavorecido.TipoNf = "0";
                produtoFavorecido.Ean = det.PROD.CEAN;
                produtoFavorecido.EanTrib = det.PROD.CEANTRIB;
                ProdutosFavorecidos.Registros.Add(produtoFavorecido);

                TagDetParaItens.TransferirProduto(registro, det);
                TagDetParaItens.TransferirBases(det, fornecedor, documento, (string)registro.CFOP);
            }
        }

        /// <summary>
        /// A null value yields "0"; otherwise every period becomes a comma, e.g. "12.50" becomes
        /// "12,50".
        /// </summary>
        private static string TrocarPontoDecimalParaVirgula(dynamic texto)
        {
            string valor;

            if (texto == null)
            {
                valor = "0";
            }
            else
            {
                valor = (string)texto;
            }

            return valor.Replace('.', ',');
        }
    }
}
