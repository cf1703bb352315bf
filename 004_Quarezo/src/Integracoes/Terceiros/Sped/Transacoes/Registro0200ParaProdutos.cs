/*
 * Converts each item record in Registros0200.Registros into a Produto and appends it to
 * Produtos.Registros. Tax codes and rates come from the first C170 line with the same item code,
 * when there is one. Fields that have no source are set to empty strings. An exception stops the
 * loop and is shown in a message box, so products added before the failure stay in the list.
 */
using System;
using System.Linq;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class Registro0200ParaProdutos
    {
        public static void Transferir()
        {
            try
            {
                foreach (Registro0200 registro0200 in Registros0200.Registros)
                {
                    // Only the first C170 with this item code is used. When none matches, registro
                    // is null and every field read from it keeps its default.
                    RegistroC170 registro = RegistrosC170.Registros.FirstOrDefault(x => x.COD_ITEM == registro0200.COD_ITEM);

                    Produto produto = new Produto();

                    // Codes longer than 14 characters keep their last 14. For example, a
                    // 20-character code gives x = 6, and Substring(6, 14) takes characters 6 to
                    // 19.
                    if (registro0200.COD_ITEM.Length > 14)
                    {
                        int x = registro0200.COD_ITEM.Length - 14;
                        produto.Codigo = registro0200.COD_ITEM.Substring(x, 14);
                    }
                    else
                    {
                        produto.Codigo = registro0200.COD_ITEM;
                    }

                    produto.Descricao = registro0200.DESCR_ITEM;
                    produto.UnidadeMedida = registro0200.UNID_INV;
                    produto.Aliquota = registro0200.ALIQ_ICMS;

                    // Without a matching C170 line, Cst is left unset and is not given an empty
                    // string.
                    if(registro!=null)
                    {
                        produto.Cst = registro.CST_ICMS;
                    }

                    produto.Nbm = "";
                    produto.Ncm = registro0200.COD_NCM;
                    produto.CodigoBarras = registro0200.COD_BARRA;
                    produto.CodigoAnterior = registro0200.COD_ANT_ITEM;
                    produto.TipoItem = registro0200.TIPO_ITEM;
                    produto.ExIpi = registro0200.EX_IPI;
                    produto.CodigoGenero = registro0200.COD_GEN;
                    produto.CodigoListaServico = registro0200.COD_LST;
                    produto.CombustivelSolvente = "";
                    produto.CodigoAnp = "";
                    // The IPI, PIS, COFINS and ICMS ST codes and rates exist only at line level,
                    // so they are also left unset when no C170 matched.
                    if (registro != null)
                    {
                        produto.CodigoStIpi = registro.CST_IPI;
                        produto.CodigoEnquadamentoIpi = registro.COD_ENQ;
                        produto.CodigoStCofins = registro.CST_COFINS;
                        produto.CodigoStPis = registro.CST_PIS;
                        produto.AliquotaStIcms = registro.ALIQ_ST;
                        produto.AliquotaIpi = registro.ALIQ_IPI;
                        produto.AliquotaPis = registro.ALIQ_PIS;
                        produto.AliquotaCofins = registro.ALIQ_COFINS;
                    }
                    produto.Dacon = "";
                    produto.CodNatReceita = "";

                    // Produtos.Registros is not cleared here, so each call appends to whatever the
                    // list already holds.
                    Produtos.Registros.Add(produto);
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Transferir Informações do SPED Registro 0200 para os produtos.\nErro: " + erro, "Erro Classe: Registro0200ParaProdutos");
            }

        }
    }
}
