/*
 * Writes the collected incoming-invoice records to a pipe-delimited text file, then empties the
 * shared collection they were read from. Gerar is the single entry point. It removes any earlier
 * file at the given path and writes a one-line "SNFE" header. It then sorts the records held in
 * Estrutura.NotasEntradas.Registros and turns each one into a single line, with every field shaped
 * by Rotinas.FixarTamanhoString or Rotinas.FixarTamanhoDecimal. Callers must fill Registros before
 * calling Gerar, because the method reads that static list directly and clears it once the file is
 * closed. A second call without refilling the list writes a file that holds only the header.
 */
#region UsingDirectives
using System;
using System.Linq;
using System.Text;
using System.IO;
#endregion

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    /// <summary>
    /// Gera o arquivo de notas de entrada
    /// </summary>
    public static class ArquivoNotasEntradas
    {
        /// <summary>
        /// Builds the whole file in one pass from the current contents of Registros. The arquivo
        /// argument is the full path of the file to create. A null path makes the StreamWriter
        /// constructor throw ArgumentNullException, and an empty path makes it throw
        /// ArgumentException, in both cases before anything is written or cleared.
        /// </summary>
        public static void Gerar(String arquivo)
        {
            String Arquivo = arquivo;

            // File.Exists returns false instead of throwing for a null, empty or inaccessible
            // path. Such paths skip the delete and fail, if at all, when the writer is created.
            if (File.Exists(Arquivo))
            {
                // Removing the previous file means the output holds only this run's lines.
                // File.Delete throws if the file is read-only or held open by another process. The
                // method then stops here, no new file is produced, and Registros keeps its
                // records.
                File.Delete(Arquivo);
            }

            // The append argument is false, so the writer starts a new file. Encoding.Default is
            // the runtime's default encoding, so the bytes written for accented characters in text
            // fields such as Observacao depend on the machine and runtime doing the export.
            StreamWriter writer = new StreamWriter(Arquivo, false, Encoding.Default);
            // The header is written before any record, even when Registros is empty. The smallest
            // possible output is therefore this single "SNFE" line.
            writer.WriteLine("SNFE");
            // Records are ordered by supplier CNPJ/CPF, then by Documento, then by CodigoFiscal.
            // ThenBy only breaks ties left by the earlier keys. OrderBy and ThenBy are stable, so
            // records equal on all three keys keep the order in which they were added to
            // Registros. The sort reads the whole list when the loop first advances.
            foreach (Estrutura.NotaEntrada row in Estrutura.NotasEntradas.Registros.OrderBy(s=> s.CnpjCpfFornecedor).ThenBy(s=> s.Documento).ThenBy(s=> s.CodigoFiscal))
            {
                // Each record becomes one line. Every value goes through
                // Rotinas.FixarTamanhoString(value, width) or Rotinas.FixarTamanhoDecimal(value,
                // width, decimals), and the results are joined with "|", with no separator after
                // the last field, Inform_Comple. Nothing in the line names its fields; each is
                // known only by its position. Inserting, removing or reordering a term therefore
                // shifts every field after it. The literal "" with width 69 fills a slot between
                // PerceBaseReduz5 and BaseCalculoRepasse1 so the later fields keep their places.
                // Most money values use width 13 with 2 decimals, rates use 7 with 4, weights use
                // 13 with 3, and the PIS/COFINS credits use 12 with 2.
                writer.WriteLine(Rotinas.FixarTamanhoString(row.CodigoDaEmpresa, 4) + "|" +
                    Rotinas.FixarTamanhoString(row.DataDeEntrada, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.Documento, 9) + "|" +
                    Rotinas.FixarTamanhoString(row.Desdobramento, 3) + "|" +
                    Rotinas.FixarTamanhoString(row.Especie, 4) + "|" +
                    Rotinas.FixarTamanhoString(row.Serie, 4) + "|" +
                    Rotinas.FixarTamanhoString(row.DataDocumento, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.Fornecedor, 6) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorDocumento, 13, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.CodigoContabil, 6) + "|" +
                    Rotinas.FixarTamanhoString(row.CodigoFiscal, 7) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorVendaVista, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorVendaPrazo, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorVendaVarejo, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorSubstTribut, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMSSubs, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ICMSRetido, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS2, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS3, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS4, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS5, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMSR, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS2, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMSR2, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS3, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMSR3, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS4, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMSR4, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS5, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMSR5, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditado, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditadoR, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditado2, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditadoR2, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditado3, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditadoR3, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditado4, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditadoR4, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditado5, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSCreditadoR5, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentaICMS, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentaICMS2, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentaICMS3, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentaICMS4, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentaICMS5, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS2, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS3, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS4, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS5, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BasedeCalculoIPI, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaIPI, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIPICreditado, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentaIPI, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasIPI, 13, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.ExportarCaixaCTB, 1) + "|" +
                    Rotinas.FixarTamanhoString(row.Observacao, 50) + "|" +
                    Rotinas.FixarTamanhoString(row.CdMunicipio, 8) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrIcmsR1, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrIcmsR2, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrIcmsR3, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrIcmsR4, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrIcmsR5, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseFunrural, 13, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.Lote, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz1, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz2, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz3, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz4, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz5, 7, 4) + "|" +
                    Rotinas.FixarTamanhoString("", 69) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoRepasse1, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoRepasse2, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoRepasse3, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoRepasse4, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoRepasse5, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseRepasse1, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseRepasse2, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseRepasse3, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseRepasse4, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseRepasse5, 7, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ICMSRepasse1, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ICMSRepasse2, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ICMSRepasse3, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ICMSRepasse4, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ICMSRepasse5, 13, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.CodigoDIPAM, 3) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorDIPAM, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.CreditoPIS, 12, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.CreditoCOFINS, 12, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.OrdeCadas, 9) + "|" +
                    Rotinas.FixarTamanhoString(row.CnpjCpfFornecedor, 14) + "|" +
                    Rotinas.FixarTamanhoString(row.Modelo, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.SubSerie, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.ModalidadeFrete, 20) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.Frete, 12, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.Seguro, 12, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.Despesas, 12, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PesoBruto, 13, 3) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PesoLiquido, 13, 3) + "|" +
                    Rotinas.FixarTamanhoString(row.ViaTransporte, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.CNPJTomador, 14) + "|" +
                    Rotinas.FixarTamanhoString(row.UFTomador, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.IETomador, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.Placa1, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.UFPlaca1, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.Placa2, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.UFPlaca2, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.Placa3, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.UFPlaca3, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.IESubstituicao, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.QuantidadeVolume, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.EspecieVolume, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.TipoSaida, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.CNPJSsaida, 14) + "|" +
                    Rotinas.FixarTamanhoString(row.UFSaida, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.IESaida, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.TipoRecebimento, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.CNPJRecebimento, 14) + "|" +
                    Rotinas.FixarTamanhoString(row.UFRecebimento, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.IERecebimento, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.SituacaoNF, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.CifFob, 1) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrTotalItens, 13, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.TipoExporNFP, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.NrMatriculaVeiculo, 16) + "|" +
                    Rotinas.FixarTamanhoString(row.DataSaidaTransporte, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.CodigoNBM, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.CodSitu, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.TipoEmissao, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.CHV_NFE, 45) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VL_ABAT_NT, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorSeguro, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VL_BC_ICMS_ST, 14, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.Inform_Comple, 100)
                    );

            }
            // Close flushes the buffered lines and releases the file. If any line in the loop
            // throws, this call and the Clear below are not reached, so Registros still holds
            // every record.
            writer.Close();
            // Clearing the shared static list consumes the batch, so each set of records is
            // exported once and the next batch starts from an empty list. Any caller that still
            // needs these records must read them before calling Gerar.
            Estrutura.NotasEntradas.Registros.Clear();
        }
    }
}
