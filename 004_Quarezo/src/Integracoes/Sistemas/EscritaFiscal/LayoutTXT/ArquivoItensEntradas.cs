/*
 * Produces the "INFE" text file from the static ItensEntradas.Registros list. The file at the
 * given path is replaced and a header line is written. Each record then becomes one line of fields
 * joined by "|", ordered by Fornecedor. Every value is converted by FixarTamanhoString, given one
 * number, or FixarTamanhoDecimal, given two, before joining. The list is cleared after the writer
 * is closed, so the caller must fill ItensEntradas.Registros again before the next call.
 */
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;
using System.IO;
using System.Text;
using System.Linq;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    public static class ArquivoItensEntradas
    {
        public static void Gerar(string arquivo)
        {
            // Deleting first means a file left by an earlier run never contributes lines.
            // File.Delete throws if the file is read-only or locked, and in that case nothing is
            // written and the records remain.
            if (File.Exists(arquivo))
            {
                File.Delete(arquivo);
            }
            
            // Encoding.Default is the process default: the system ANSI code page on .NET Framework
            // and UTF-8 on .NET Core and later. Accented descriptions therefore produce different
            // bytes depending on the runtime.
            var sw = new StreamWriter(arquivo, false, Encoding.Default);

            // The header is always the first line and every record line follows it, so an empty
            // list yields a file holding only this line.
            sw.WriteLine("INFE");

            // Records are not sub-sorted by Documento or NumeroItem. Items with equal Fornecedor
            // values keep the order in which they were added, because OrderBy is stable.
            foreach(var registro in ItensEntradas.Registros.OrderBy(s => s.Fornecedor))
            {
                // Columns are positional and the last one has no separator after it, so adding,
                // removing or reordering a line here shifts every later column for the reader.
                // Fornecedor is written twice, as the fourth column and again after VL_UNIT_BC_ST.
                // Decimal fields use different pairs of numbers, for example QtdeProduto 10 and 4,
                // VrUnitario 19 and 9, ALIQ_PIS and ALIQ_COFINS 6 and 3, and many amounts 11 and
                // 2. The blank lines inside the expression are layout only, and the concatenation
                // continues across them.
                sw.WriteLine(registro.Empresa.FixarTamanhoString(6) + "|" +
                            registro.Documento.FixarTamanhoString(9) + "|" +
                            registro.Desdobramento.FixarTamanhoString(7) + "|" +
                            registro.Fornecedor.FixarTamanhoString(14) + "|" +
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
                            registro.CFOP.FixarTamanhoString(4) + "|" +
                            registro.CODNATUOPERACAO.FixarTamanhoString(10) + "|" +
                            registro.ANP.FixarTamanhoString(10) + "|" +
                            registro.CODST_IPI.FixarTamanhoString(2) + "|" +
                            registro.CODENQUAIPI.FixarTamanhoString(3) + "|" +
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
                            registro.COD_MOD_ULT_E.FixarTamanhoString(2) + "|" +
                            registro.NUM_DOC_ULT_E.FixarTamanhoString(9) + "|" +
                            registro.SER_ULT_E.FixarTamanhoString(3) + "|" +
                            registro.DT_ULT_E.FixarTamanhoString(10) + "|" +
                            registro.COD_PART_ULT_E.FixarTamanhoString(14) + "|" +
                            registro.QUANT_ULT_E.FixarTamanhoDecimal(11, 3) + "|" +
                            registro.VL_UNIT_ULT_E.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.VL_UNIT_BC_ST.FixarTamanhoDecimal(11, 2) + "|" +
                            registro.Fornecedor.FixarTamanhoString(14) + "|" +
                            registro.Modelo.FixarTamanhoString(2) + "|" +
                            registro.Serie.FixarTamanhoString(4) + "|" +
                            registro.CodigoFiscal.FixarTamanhoString(4) + "|" +

                            registro.BaseCalculoCredito.FixarTamanhoString(2) + "|" +
                            registro.IdentificacaoAtivoImob.FixarTamanhoString(2) + "|" +
                            registro.UtilizacaoAtivoImob.FixarTamanhoString(1) + "|" +
                            registro.ParcOperNaoBCCred.FixarTamanhoDecimal(7, 2) + "|" +
                            registro.NumeroParcelas.FixarTamanhoString(1) + "|" +

                            registro.TipoCredPisCofins.FixarTamanhoString(30));
            };

            // Close flushes the writer's buffer; without it, lines still buffered would be missing
            // from the file.
            sw.Close();

            // Clearing happens only after the file is complete, so an exception earlier leaves the
            // records in place for another attempt.
            ItensEntradas.Registros.Clear();
        }
    }
}
