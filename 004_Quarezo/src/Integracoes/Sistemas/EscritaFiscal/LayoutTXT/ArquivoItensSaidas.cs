/*
 * Builds the "INFS" text file from the static ItensSaidas.Registros list. The target file is
 * deleted if present and a header line goes out first. Each record then follows as one line of
 * "|"-joined fields, ordered by Participante. Text fields pass through FixarTamanhoString with one
 * number, and numeric ones through FixarTamanhoDecimal with two. The list is cleared once the
 * writer is closed, so records are emitted once per fill.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoItensSaidas
    {
        public static void Gerar(string arquivo)
        {
            // Removing an old file keeps its lines out of this output. A read-only or locked file
            // makes File.Delete throw, and Gerar stops with the list untouched.
            if (File.Exists(arquivo))
            {
                File.Delete(arquivo);
            }

            // Passing append false creates or truncates the file. Encoding.Default is the ANSI
            // code page on .NET Framework and UTF-8 on .NET Core and later, which matters for
            // accented text such as product descriptions.
            var sw = new StreamWriter(arquivo, false, Encoding.Default);

            // The header comes before any record, so an empty list still produces a one-line file
            // containing just "INFS".
            sw.WriteLine("INFS");

            // The sort key, Participante, is written near the end of the line rather than first,
            // and Destinatario in the fourth column plays no part in the order. Ties keep
            // insertion order because OrderBy is stable. For example, two items of one
            // Participante added as NumeroItem 2 then 1 are written as 2 then 1.
            foreach (var registro in ItensSaidas.Registros.OrderBy(s => s.Participante))
            {
                // Each column is identified only by position and the last one has no trailing
                // separator, so inserting or moving a line here shifts every later column. Decimal
                // pairs differ by field: QtdeProduto 10 and 4, VrUnitario 19 and 9, QUANT_ULT_E 15
                // and 3, ALIQ_PIS, ALIQ_COFINS and ALIQUOTA_ST_ICMS 6 and 3, ALIQ_ISSQN 5 and 2,
                // and many amounts 11 and 2. QT_SELO_IPI goes through FixarTamanhoString rather
                // than FixarTamanhoDecimal.
                sw.WriteLine(registro.Empresa.FixarTamanhoString(6) + "|" +
                            registro.DocumentoInicial.FixarTamanhoString(9) + "|" +
                            registro.DocumentoFinal.FixarTamanhoString(6) + "|" +
                            registro.Destinatario.FixarTamanhoString(14) + "|" +
                            registro.CSTICMS.FixarTamanhoString(3) + "|" +
                            registro.NumeroItem.FixarTamanhoString(6) + "|" +
                            registro.CodigoProduto.FixarTamanhoString(14) + "|" +
                            registro.QtdeProduto.FixarTamanhoDecimal(10, 4) + "|" +
                            registro.ValorProduto.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ValorDesconto.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.BcICMS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.BcICMSSt.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ValorIPI.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.AliquotaICMS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.DescricaoProduto.FixarTamanhoString(50) + "|" +
                            registro.CodigoNCM.FixarTamanhoString(8) + "|" +
                            registro.UnidadeMedida.FixarTamanhoString(6) + "|" +
                            registro.AliquotaIPI.FixarTamanhoDecimal(5, 2) + "|" +
                            registro.AliquotaReducaoICMS.FixarTamanhoDecimal(5, 2) + "|" +
                            registro.CRFCBT.FixarTamanhoString(1) + "|" +
                            registro.BcICMSStRepasse.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.BcICMSStComp.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ParcelaImpRetido.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.BaseImpRetido.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.CodigoSEFAZ.FixarTamanhoString(14) + "|" +
                            registro.VrUnitario.FixarTamanhoDecimal(19, 9) + "|" +
                            registro.TipoReceita.FixarTamanhoString(100) + "|" +
                            registro.CFOP.FixarTamanhoString(4) + "|" +
                            registro.CODNATUOPERACAO.FixarTamanhoString(10) + "|" +
                            registro.CODGOANP.FixarTamanhoString(10) + "|" +
                            registro.COD_ST_IPI.FixarTamanhoString(2) + "|" +
                            registro.CODE_ENQUA_IPI.FixarTamanhoString(3) + "|" +
                            registro.CODST_COFINS.FixarTamanhoString(2) + "|" +
                            registro.CODST_PIS.FixarTamanhoString(2) + "|" +
                            registro.DESC_COMPLEMENTAR.FixarTamanhoString(100) + "|" +
                            registro.VALORICMS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ALIQUOTA_ST_ICMS.FixarTamanhoDecimal(6, 3) + "|" +
                            registro.VALOR_ICMS_ST.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.IND_APUR.FixarTamanhoString(1) + "|" +
                            registro.VL_BC_IPI.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.VL_BC_PIS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ALIQ_PIS.FixarTamanhoDecimal(6, 3) + "|" +
                            registro.QUANT_BC_PIS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ALIQ_PIS_R.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.VL_PIS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.VL_BC_COFINS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ALIQ_COFINS.FixarTamanhoDecimal(6, 3) + "|" +
                            registro.QUART_BC_COFINS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ALIQ_COFINS_R.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.VL_COFINS.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.COD_CTA.FixarTamanhoString(20) + "|" +
                            registro.IND_MOV.FixarTamanhoString(1) + "|" +
                            registro.SERVICO.FixarTamanhoString(1) + "|" +
                            registro.COD_MOD_ULT_E.FixarTamanhoString(2) + "|" +
                            registro.NUM_DOC_ULT_E.FixarTamanhoString(9) + "|" +
                            registro.SER_ULT_E.FixarTamanhoString(3) + "|" +
                            registro.DT_ULT_E.FixarTamanhoString(10) + "|" +
                            registro.COD_PART_ULT_E.FixarTamanhoString(14) + "|" +
                            registro.QUANT_ULT_E.FixarTamanhoDecimal(15, 3) + "|" +
                            registro.VL_UNIT_ULT_E.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.VL_UNIT_BC_ST.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.COD_SELO_IPI.FixarTamanhoString(6) + "|" +
                            registro.QT_SELO_IPI.FixarTamanhoString(12) + "|" +
                            registro.CL_ENQ.FixarTamanhoString(5) + "|" +
                            registro.VL_UNID.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.QUANT_PAD.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.BC_ST_ORIG_DEST.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ICMS_ST_REP.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ICMS_ST_COMPL.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.BC_RET.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ICMS_RET.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.VL_BC_ISSQN.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.ALIQ_ISSQN.FixarTamanhoDecimal(5, 2) + "|" +
                            registro.VL_ISSQN.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.Participante.FixarTamanhoString(14) + "|" +
                            registro.CodTotPat.FixarTamanhoString(7) + "|" +
                            registro.Modelo_Nota.FixarTamanhoString(2) + "|" +
                            registro.Serie_Nota.FixarTamanhoString(4) + "|" +
                            registro.Codigo_Fiscal_Item.FixarTamanhoString(4) + "|" +
                            registro.Prest_Serviço.FixarTamanhoString(3) + "|" +
                            registro.TabelaBaseCalculodoCredito.FixarTamanhoString(2));
            }

            // Close flushes buffered output; without it, the final lines could be missing from the
            // file.
            sw.Close();

            // This is reached only after a complete write. An exception earlier keeps the records
            // for a retry, while a second call with no new records writes only the header.
            ItensSaidas.Registros.Clear();
        }
    }
}
