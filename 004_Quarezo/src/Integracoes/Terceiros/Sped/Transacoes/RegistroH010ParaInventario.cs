/*
 * Builds one Inventario for each H010 inventory line and appends it to Inventarios.Registros.
 * Description, ICMS rate and NCM come from the 0200 item with the same code. The ICMS ST and IPI
 * rates and the CST come from the first C170 line with that code, when there is one. The reference
 * year and the inventory date come from the fixed H005 record. Nothing is caught, so an H010 line
 * whose item is missing from 0200 throws when registro0200 is read.
 */
using System.Linq;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroH010ParaInventario
    {
        public static void Transferir()
        {
            foreach(RegistroH010 registroH010 in RegistrosH010.Registros)
            {
                Inventario inventario = new Inventario();

                Registro0200 registro0200 = Registros0200.Registros.FirstOrDefault(x => x.COD_ITEM == registroH010.COD_ITEM);

                // Only the first C170 line for the item is consulted.
                RegistroC170 registroC170 = RegistrosC170.Registros.FirstOrDefault(x => x.COD_ITEM == registroH010.COD_ITEM);

                inventario.Empresa = "";
                inventario.GrupoMercadoria = "999";
                // As in the products, codes longer than 14 characters keep their last 14.
                inventario.Sequencia = registro0200.COD_ITEM.Length > 14 ? registro0200.COD_ITEM.Substring(registro0200.COD_ITEM.Length - 14, 14) : registro0200.COD_ITEM;
                // DT_INV is read positionally: characters 4-7 give the year here, and the same
                // string is split into three slash-separated parts below.
                inventario.AnoRef = RegistroH005Fixo.Registro.DT_INV.Substring(4, 4);
                inventario.DescricaoMercadoria = registro0200.DESCR_ITEM;
                inventario.Unidade = registroH010.UNID;
                inventario.Qtde = registroH010.QTD;
                inventario.ValorUnitario = registroH010.VL_UNIT;
                inventario.ValorParcial = registroH010.VL_UNIT;
                inventario.Aliquota = registro0200.ALIQ_ICMS;
                inventario.ValorTributo = registroH010.VL_ITEM;
                inventario.ValorLiquido = registroH010.VL_ITEM;
                inventario.CLASSIFICACAO = "";
                inventario.DataInventario = RegistroH005Fixo.Registro.DT_INV.Substring(0, 2)+"/"+
                                            RegistroH005Fixo.Registro.DT_INV.Substring(2, 2) + "/" +
                                            RegistroH005Fixo.Registro.DT_INV.Substring(4, 4);
                inventario.CodPosse = "";

                // Without a C170 line, IVA_ST and PercIPI become "0".
                if(registroC170!=null)
                {
                    inventario.IVA_ST = registroC170.ALIQ_ST;
                }
                else
                {
                    inventario.IVA_ST = "0";
                }

                inventario.PrecoFinalConsumidor = "0";
                inventario.CodTipoMercadoria = "";

                if(registroC170!=null)
                {
                    inventario.PercIPI = registroC170.ALIQ_IPI;
                }
                else
                {
                    inventario.PercIPI = "0";
                }

                inventario.PercReducao = "0";
                inventario.BaseReducao = "0";

                // With no C170 line, CST is left unset rather than given a default.
                if(registroC170!=null)
                {
                    inventario.CST = registroC170.CST_ICMS;
                }
                
                inventario.CodNCM = registro0200.COD_NCM;
                inventario.CodCli = "";
                inventario.CodFor = "";

                // Inventarios.Registros is not cleared here, so each call appends to the list.
                Inventarios.Registros.Add(inventario);
            }
        }
    }
}
