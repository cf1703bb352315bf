/*
 * Builds the item list with three levels of regex. The constructor narrows the page to the last
 * match of the general items pattern, and every match of the single-item pattern inside it becomes
 * one ItemNF. That item is filled from its summary row by position, then from five labeled blocks,
 * each cut out with its own separating pattern and read with its own pair pattern. Values stay as
 * page strings, and an exception in any item ends the loop with a message box, keeping the items
 * already added.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quarezo.Recursos.Web.NEe.Estruturas;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Itens da NF-e lidos da página, na ordem da página. Cada item tem uma linha de resumo
    /// (número, descrição, quantidade, unidade, valor, por posição) e uma tabela de detalhes com os
    /// pares rótulo/valor do produto e dos blocos ICMS, IPI, PIS e COFINS; os rótulos repetidos
    /// (CST, Base de Cálculo, Alíquota) valem conforme o bloco em que estão.
    /// </summary>
    public class DadosItens
    {
        /// <summary>
        /// Filled only by the constructor. ListaItensNF returns this same list object, so callers
        /// see and can change it.
        /// </summary>
        private List<ItemNF> _listaItensNF = new List<ItemNF>();

        public DadosItens(string site)
        {
            // A page without the items section gives an empty string here, so no item matches and
            // the list stays empty.
            ObterDadosItens(Separar(site, RegexPadroes.SepararInfDadosItensGeral));
        }

        public List<ItemNF> ListaItensNF
        {
            get { return _listaItensNF; }
        }

        /// <summary>
        /// Devolve a última ocorrência do padrão no texto, ou "" se não houver.
        /// </summary>
        private string Separar(string texto, string padrao)
        {
            // There is no try here: a regex error goes to the caller, which is the catch in
            // ObterDadosItens inside the item loop, and out of the constructor for the general
            // cut.
            string retorno = "";
            foreach (Match m in new Regex(padrao).Matches(texto))
            {
                retorno = m.Groups[0].Value.Trim();
            }
            return retorno;
        }

        private void ObterDadosItens(string dados)
        {
            try
            {
                // Each match is one item, in page order; m.Value is the raw item text that every
                // Separar call below searches again.
                foreach (Match m in new Regex(RegexPadroes.SepararInfDadosItemIndividual).Matches(dados))
                {
                    ItemNF item = new ItemNF();

                    // No two of these six calls write the same field, so the summary and block
                    // order does not change the values stored.
                    ObterDadosResumo(item, Separar(m.Value, RegexPadroes.SepararInfProduto));
                    ObterDadosBloco(item, "Produto", Separar(m.Value, RegexPadroes.SepararInfItem), RegexPadroes.ObterInfItem);
                    // Each block is searched only inside its own cut, so a CST in the ICMS cut is
                    // never read as the IPI CST. A block missing from the item gives an empty cut
                    // and leaves its fields unset.
                    ObterDadosBloco(item, "ICMS", Separar(m.Value, RegexPadroes.SepararInfICMS), RegexPadroes.ObterInfICMS);
                    ObterDadosBloco(item, "IPI", Separar(m.Value, RegexPadroes.SepararInfIPI), RegexPadroes.ObterInfIPI);
                    ObterDadosBloco(item, "PIS", Separar(m.Value, RegexPadroes.SepararInfPIS), RegexPadroes.ObterInfPIS);
                    ObterDadosBloco(item, "COFINS", Separar(m.Value, RegexPadroes.SepararInfCOFINS), RegexPadroes.ObterInfCOFINS);

                    // The item is added only after all five blocks are parsed. If one of them
                    // throws, this item is dropped and no later item is read.
                    _listaItensNF.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Dados dos Itens");
            }
        }

        /// <summary>
        /// A linha de resumo não tem rótulos: os SPANs vêm na ordem número, descrição,
        /// quantidade, unidade comercial e valor.
        /// </summary>
        private void ObterDadosResumo(ItemNF item, string dados)
        {
            // Position counter. For spans 1, Parafuso, 10,0000, UN, 25,00 the item gets Numero 1,
            // Descricao Parafuso, Quantidade 10,0000, Unidade UN and Valor 25,00.
            int codigoCampo = 0;
            foreach (Match m in new Regex(RegexPadroes.ObterInfProduto).Matches(dados))
            {
                string valor = HTMLParaASCII.Converter(m.Groups[1].Value.Trim());
                // Incremented before the switch, so counting starts at 1. Spans past the fifth
                // fall through every case and are ignored, and fewer than five spans leave the
                // later fields unset.
                codigoCampo++;
                switch (codigoCampo)
                {
                    case 1:
                        item.Numero = valor;
                        break;
                    case 2:
                        item.Descricao = valor;
                        break;
                    case 3:
                        item.Quantidade = valor;
                        break;
                    case 4:
                        item.Unidade = valor;
                        break;
                    case 5:
                        item.Valor = valor;
                        break;
                }
            }
        }

        /// <summary>
        /// Pares rótulo/valor de um bloco do item. Num item do Simples Nacional o bloco do ICMS
        /// traz CSOSN em lugar de CST.
        /// </summary>
        private void ObterDadosBloco(ItemNF item, string bloco, string dados, string padrao)
        {
            // An empty cut yields no matches, so the item keeps whatever ItemNF starts with for
            // that block's fields.
            foreach (Match m in new Regex(padrao).Matches(dados))
            {
                string valor = HTMLParaASCII.Converter(m.Groups[2].Value.Trim());
                // The block name is prefixed to the label so repeated labels stay apart. A CST in
                // the ICMS cut builds the key ICMS:CST and goes to TributacaoICMS, while the same
                // label in the PIS cut builds PIS:CST and goes to CstPIS.
                switch (bloco + ":" + m.Groups[1].Value.Trim())
                {
                    case "Produto:Código do Produto":
                        item.CodigoProduto = valor;
                        break;
                    case "Produto:Código NCM":
                        item.CodigoNCM = valor;
                        break;
                    case "Produto:CFOP":
                        item.Cfop = valor;
                        break;
                    case "Produto:Código EAN Comercial":
                        item.CodigoEANComercial = valor;
                        break;
                    case "Produto:Valor unitário de comercialização":
                        item.ValorUnitarioComercial = valor;
                        break;
                    case "Produto:Código EAN Tributável":
                        item.CodigoEANTributavel = valor;
                        break;
                    case "Produto:Unidade Tributável":
                        item.UnidadeTributavel = valor;
                        break;
                    case "Produto:Quantidade Tributável":
                        item.QuantidadeTributavel = valor;
                        break;
                    case "Produto:Valor unitário de tributação":
                        item.ValorUnitarioTributavel = valor;
                        break;
                    case "Produto:Valor do Desconto":
                        item.ValorDesconto = valor;
                        break;
                    case "Produto:Indicador de Composição do Valor Total da NF-e":
                        item.IndicadorValorNF = valor;
                        break;

                    case "ICMS:Origem da Mercadoria":
                        item.OrigemMercadoria = valor;
                        break;
                    case "ICMS:CST":
                        item.TributacaoICMS = valor;
                        break;
                    // A page that shows only CSOSN for an item sets Csosn and leaves
                    // TributacaoICMS unset, and the reverse holds for CST.
                    case "ICMS:CSOSN":
                        item.Csosn = valor;
                        break;
                    case "ICMS:Modalidade de determinação da BC do ICMS":
                        item.ModalidadeBaseICMS = valor;
                        break;
                    // Keys are matched whole, so ICMS:Base de Cálculo does not catch the longer
                    // Base de Cálculo ICMS ST labels, which have their own cases.
                    case "ICMS:Base de Cálculo":
                        item.BaseCalculoICMS = valor;
                        break;
                    case "ICMS:Percentual da Redução de BC do ICMS":
                        item.pRedBC = valor;
                        break;
                    case "ICMS:Alíquota":
                        item.AliquotaICMS = valor;
                        break;
                    case "ICMS:Valor do ICMS":
                        item.ValorICMS = valor;
                        break;
                    case "ICMS:Modalidade de determinação da BC do ICMS ST":
                        item.ModalidadeBaseICMSST = valor;
                        break;
                    case "ICMS:Percentual da Margem de Valor Adicionado do ICMS ST":
                        item.AliquotaMvaICMSST = valor;
                        break;
                    case "ICMS:Percentual da Redução de BC do ICMS ST":
                        item.AliquotaReducaoICMSST = valor;
                        break;
                    case "ICMS:Base de Cálculo ICMS ST":
                        item.BaseCalculoICMSST = valor;
                        break;
                    case "ICMS:Alíquota ST":
                        item.AliquotaICMSST = valor;
                        break;
                    case "ICMS:Valor do ICMS ST":
                        item.ValorICMSST = valor;
                        break;
                    case "ICMS:Base de Cálculo ICMS ST Retido":
                        item.BaseCalculoICMSSTRetido = valor;
                        break;
                    case "ICMS:Valor do ICMS ST Retido":
                        item.ValorICMSSTRetido = valor;
                        break;
                    case "ICMS:Alíquota aplicável de cálculo do crédito":
                        item.AliquotaCretidoICMS = valor;
                        break;
                    case "ICMS:Valor crédito do ICMS":
                        item.ValorCreditoICMS = valor;
                        break;

                    case "IPI:Enquadramento legal do IPI":
                        item.CodigoEnquadramento = valor;
                        break;
                    case "IPI:CST":
                        item.CstIPI = valor;
                        break;
                    case "IPI:Base de Cálculo":
                        item.BaseCalculoIPI = valor;
                        break;
                    case "IPI:Alíquota":
                        item.AliquotaIPI = valor;
                        break;
                    case "IPI:Valor do IPI":
                        item.ValorIPI = valor;
                        break;

                    case "PIS:CST":
                        item.CstPIS = valor;
                        break;
                    case "PIS:Base de Cálculo":
                        item.BaseCalculoPIS = valor;
                        break;
                    case "PIS:Alíquota":
                        item.AliquotaPIS = valor;
                        break;
                    case "PIS:Valor do PIS":
                        item.ValorPIS = valor;
                        break;

                    // COFINS repeats the PIS labels; only the prefix from the calling block
                    // decides which set of fields they fill.
                    case "COFINS:CST":
                        item.CstCOFINS = valor;
                        break;
                    case "COFINS:Base de Cálculo":
                        item.BaseCalculoCOFINS = valor;
                        break;
                    case "COFINS:Alíquota":
                        item.AliquotaCOFINS = valor;
                        break;
                    // Labels not listed in any block are dropped silently, so a new page label
                    // needs its own case with the block prefix.
                    case "COFINS:Valor do COFINS":
                        item.ValorCOFINS = valor;
                        break;
                }
            }
        }
    }
}
