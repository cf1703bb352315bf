using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    /// <summary>
    /// Partes comuns da tag det para os itens de entradas e de saídas: a lista de itens, os grupos
    /// de impostos, os campos de mesmo nome dos itens, as bases de cálculo e o produto.
    /// </summary>
    internal static class TagDetParaItens
    {
        /// <summary>
        /// Um único det chega como objeto e não como lista, então é colocado entre colchetes como a
        /// tag dup em TagCobrParaDuplicatasEntradas.
        /// </summary>
        internal static JArray Listar(dynamic conteudoDinamico)
        {
            string detTemp = conteudoDinamico.NFE.INFNFE.DET.ToString();

            if (conteudoDinamico.NFE.INFNFE.DET.GetType() != typeof(JArray))
            {
                detTemp = "[" + detTemp + "]";
            }

            return JArray.Parse(detTemp);
        }

        /// <summary>
        /// O grupo de um imposto vem dentro de uma tag com o nome da tributação (ICMS00, ICMSSN102,
        /// PISALIQ, PISNT...); devolve o primeiro, ou null quando o imposto não existe.
        /// </summary>
        internal static dynamic Grupo(dynamic imposto)
        {
            return imposto == null ? null : ((JObject)imposto).Properties().First().Value;
        }

        /// <summary>
        /// O IPI é opcional e vem como IPITrib (tributado) ou IPINT (não tributado).
        /// </summary>
        internal static dynamic GrupoIpi(dynamic det)
        {
            return det.IMPOSTO.IPI == null ? null : (det.IMPOSTO.IPI.IPITRIB ?? det.IMPOSTO.IPI.IPINT);
        }

        /// <summary>
        /// CNPJ ou CPF da parte, com 14 dígitos, a mesma chave dos clientes e das notas do SPED.
        /// </summary>
        internal static string Participante(dynamic parte)
        {
            string documento = parte.CNPJ != null ? parte.CNPJ : parte.CPF;
            return (documento ?? "").Trim().PadLeft(14, '0');
        }

        /// <summary>
        /// Na entrada o CFOP de saída do emitente vira o de entrada, por exemplo 5102 em 1102.
        /// </summary>
        internal static string Cfop(dynamic det, string tipoNota)
        {
            int cfop = Convert.ToInt32((string)det.PROD.CFOP);

            if (tipoNota == "0" && cfop > 4000)
            {
                cfop -= 4000;
            }

            return cfop.ToString();
        }

        /// <summary>
        /// O menor CFOP dos itens da nota, como PrimeiroCFOPItens faz para o SPED.
        /// </summary>
        internal static string PrimeiroCfop(dynamic conteudoDinamico, string tipoNota)
        {
            JArray itens = Listar(conteudoDinamico);
            return itens.Select(det => (string)Cfop(det, tipoNota)).Min();
        }

        /// <summary>
        /// Campos que ItemEntrada e ItemSaida têm com o mesmo nome.
        /// </summary>
        internal static void Preencher(dynamic item, dynamic det, string tipoNota)
        {
            dynamic icms = Grupo(det.IMPOSTO.ICMS);
            dynamic pis = Grupo(det.IMPOSTO.PIS);
            dynamic cofins = Grupo(det.IMPOSTO.COFINS);
            dynamic ipiTrib = det.IMPOSTO.IPI == null ? null : det.IMPOSTO.IPI.IPITRIB;
            string codigo = det.PROD.CPROD;

            item.NumeroItem = (string)det["@NITEM"];
            // Como nos itens do SPED, códigos maiores que 14 caracteres ficam com os 14 últimos.
            item.CodigoProduto = codigo.Length > 14 ? codigo.Substring(codigo.Length - 14, 14) : codigo;
            item.QtdeProduto = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(det.PROD.QCOM);
            item.ValorProduto = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(det.PROD.VPROD);
            item.ValorDesconto = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(det.PROD.VDESC);
            item.VrUnitario = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(det.PROD.VUNCOM);
            item.DescricaoProduto = (string)det.PROD.XPROD;
            item.CodigoNCM = (string)det.PROD.NCM;
            item.UnidadeMedida = (string)det.PROD.UCOM;
            item.CFOP = Cfop(det, tipoNota);
            item.DESC_COMPLEMENTAR = (string)det.INFADPROD;

            if (icms != null)
            {
                item.CSTICMS = icms.CST != null ? (string)icms.ORIG + (string)icms.CST : (string)icms.CSOSN;
                item.BcICMS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(icms.VBC);
                item.AliquotaICMS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(icms.PICMS);
                item.VALORICMS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(icms.VICMS);
                item.AliquotaReducaoICMS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(icms.PREDBC);
                item.BcICMSSt = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(icms.VBCST);
                item.ALIQUOTA_ST_ICMS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(icms.PICMSST);
                item.VALOR_ICMS_ST = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(icms.VICMSST);
            }

            if (ipiTrib != null)
            {
                item.ValorIPI = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(ipiTrib.VIPI);
                item.AliquotaIPI = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(ipiTrib.PIPI);
                item.VL_BC_IPI = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(ipiTrib.VBC);
            }

            if (pis != null)
            {
                item.CODST_PIS = (string)pis.CST;
                item.VL_BC_PIS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(pis.VBC);
                item.ALIQ_PIS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(pis.PPIS);
                item.QUANT_BC_PIS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(pis.QBCPROD);
                item.ALIQ_PIS_R = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(pis.VALIQPROD);
                item.VL_PIS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(pis.VPIS);
            }

            if (cofins != null)
            {
                item.CODST_COFINS = (string)cofins.CST;
                item.VL_BC_COFINS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(cofins.VBC);
                item.ALIQ_COFINS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(cofins.PCOFINS);
                item.QUART_BC_COFINS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(cofins.QBCPROD);
                item.ALIQ_COFINS_R = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(cofins.VALIQPROD);
                item.VL_COFINS = TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(cofins.VCOFINS);
            }
        }

        /// <summary>
        /// Monta a base de ICMS do item pelos mesmos casos de CST de MontarNotasPorCfop e a soma
        /// na base da nota e CFOP por BasesNotasFiscais, como o SPED faz com o C170.
        /// </summary>
        internal static void TransferirBases(dynamic det, string participante, string documento, string cfop)
        {
            dynamic icms = Grupo(det.IMPOSTO.ICMS);
            dynamic ipiTrib = det.IMPOSTO.IPI == null ? null : det.IMPOSTO.IPI.IPITRIB;
            dynamic ipiGrupo = GrupoIpi(det);

            BasesICMS basesICMS = null;

            if (icms != null)
            {
                basesICMS = new BasesICMS();
                basesICMS.BaseCalculoOriginal = Valor(det.PROD.VPROD);

                decimal valorBase = Valor(icms.VBC);
                string cst = icms.CST != null ? icms.CST : icms.CSOSN;

                switch (cst)
                {
                    case "00":
                    case "10":
                        basesICMS.ValorBaseCalculo = valorBase;
                        basesICMS.PercentualICMS = Valor(icms.PICMS);
                        basesICMS.ValorICMS = Valor(icms.VICMS);
                        break;
                    case "20":
                    case "70":
                        basesICMS.ValorBaseCalculo = valorBase;
                        basesICMS.PercentualReducao = Valor(icms.PREDBC);
                        basesICMS.PercentualICMS = Valor(icms.PICMS);
                        basesICMS.ValorICMS = Valor(icms.VICMS);
                        basesICMS.ValorOutras = basesICMS.BaseCalculoOriginal - valorBase;
                        break;
                    case "30":
                    case "40":
                    case "103":
                    case "203":
                        basesICMS.ValorIsentas = basesICMS.BaseCalculoOriginal;
                        break;
                    case "41":
                    case "50":
                    case "51":
                    case "60":
                    case "90":
                        basesICMS.ValorOutras = basesICMS.BaseCalculoOriginal;
                        break;
                    default:
                        // Os CSOSN do Simples Nacional só têm base quando a nota a destaca.
                        if (valorBase > 0)
                        {
                            basesICMS.ValorBaseCalculo = valorBase;
                            basesICMS.PercentualICMS = Valor(icms.PICMS);
                            basesICMS.ValorICMS = Valor(icms.VICMS);
                        }
                        else
                        {
                            basesICMS.ValorOutras = basesICMS.BaseCalculoOriginal;
                        }
                        break;
                }
            }

            // BasesNotasFiscais troca o ponto pela vírgula e toma null como zero.
            BasesNotasFiscais.InsertUpdate(participante, documento, cfop, basesICMS,
                icms == null ? null : (string)icms.VBCST, icms == null ? null : (string)icms.VICMSST,
                ipiGrupo == null ? "" : (string)ipiGrupo.CST,
                ipiTrib == null ? null : (string)ipiTrib.VBC, ipiTrib == null ? null : (string)ipiTrib.VIPI,
                ipiTrib == null ? null : (string)ipiTrib.PIPI, (string)det.PROD.VDESC);
        }

        /// <summary>
        /// Um produto por código, com os dados do primeiro item em que aparece.
        /// </summary>
        internal static void TransferirProduto(dynamic item, dynamic det)
        {
            string codigo = item.CodigoProduto;

            if (Produtos.Registros.Any(x => x.Codigo == codigo))
            {
                return;
            }

            Produto produto = new Produto();

            produto.Codigo = codigo;
            produto.Descricao = item.DescricaoProduto;
            produto.UnidadeMedida = item.UnidadeMedida;
            produto.Aliquota = item.AliquotaICMS;
            produto.Cst = item.CSTICMS;
            produto.Ncm = item.CodigoNCM;
            produto.CodigoBarras = det.PROD.CEAN;
            produto.ExIpi = det.PROD.EXTIPI;
            if (GrupoIpi(det) != null)
            {
                produto.CodigoStIpi = GrupoIpi(det).CST;
                produto.CodigoEnquadamentoIpi = det.IMPOSTO.IPI.CENQ;
            }
            produto.CodigoStPis = item.CODST_PIS;
            produto.CodigoStCofins = item.CODST_COFINS;
            produto.AliquotaStIcms = item.ALIQUOTA_ST_ICMS;
            produto.AliquotaIpi = item.AliquotaIPI;
            produto.AliquotaPis = item.ALIQ_PIS;
            produto.AliquotaCofins = item.ALIQ_COFINS;

            Produtos.Registros.Add(produto);
        }

        /// <summary>
        /// As datas e horas do XML chegam como datas do JSON, e as datas simples como texto.
        /// </summary>
        internal static string Data(dynamic data)
        {
            return Convert.ToDateTime(data).ToString("dd/MM/yyyy");
        }

        private static decimal Valor(dynamic texto)
        {
            return Convert.ToDecimal(TagDetParaItensSaidas.TocarPontoDecimalParaVirgula(texto));
        }
    }
}
