/*
 * Exports the collected outgoing-invoice records as a pipe-delimited text file, then empties the
 * shared collection they were read from. Gerar deletes any existing file at the given path and
 * writes an "SNFS" header. It then sorts Estrutura.NotasSaidas.Registros by customer CNPJ/CPF,
 * final document and fiscal code, and emits one line per record built from
 * Rotinas.FixarTamanhoString and Rotinas.FixarTamanhoDecimal. The list is shared static state: it
 * must be filled before the call and is cleared only after the writer closes. A repeated call
 * without new records therefore produces a header-only file.
 */
#region UsingDirectives
using System;
using System.Linq;
using System.Text;
using Quarezo.Integracoes.Sistemas.EscritaFiscal;
using System.IO;

#endregion

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT
{
    /// <summary>
    /// Holds no state of its own. Everything it writes comes from Estrutura.NotasSaidas.Registros,
    /// and its only output is the file named by the caller.
    /// </summary>
    public static class ArquivoNotasSaidas
    {
        /// <summary>
        /// Gera o arquivo de notas de saída com base em NotasSaidas.Registros
        /// </summary>
        /// <param name="arquivo">Nome do arquivo com caminho</param>
        public static void Gerar(String arquivo)
        {
            String Arquivo = arquivo;
            // File.Exists gives false for a null, empty or unreachable path rather than throwing,
            // so those cases go straight to the writer constructor.
            if (File.Exists(Arquivo))
            {
                // File.Delete raises an exception if another process has the file open or the file
                // is read-only. The method then ends before a writer exists, and Registros is left
                // intact, so the same batch can be exported again.
                File.Delete(Arquivo);
            }

            // Passing false for append makes the writer create the file from scratch. A null path
            // throws ArgumentNullException here and an empty path throws ArgumentException.
            // Encoding.Default decides how non-ASCII characters in the text fields are turned into
            // bytes on the machine running the export.
            StreamWriter writer = new StreamWriter(Arquivo, false, Encoding.Default);
            // The header is written unconditionally, so an empty Registros still yields a file
            // containing the single line "SNFS".
            writer.WriteLine("SNFS");
            // The sort uses DocumentoFinal, not DocumentoInicial, as the second key, and
            // CodigoFiscal only where the first two keys tie. For example, records (client "A",
            // final "5"), (client "B", final "1") and (client "A", final "3") are written as A/3,
            // A/5, B/1. Full ties keep their insertion order, because the sort is stable.
            foreach (Estrutura.NotaSaida row in Estrutura.NotasSaidas.Registros.OrderBy(s => s.CNPJ_CPF_Cliente).ThenBy(s => s.DocumentoFinal).ThenBy(s => s.CodigoFiscal))
            {
                // Each record becomes one "|"-joined line with no separator after the final field,
                // NRSERIEECF. Fields are identified only by position, so changing the order or
                // count of terms moves every field that follows. Three blank slots keep later
                // fields in place: "" with width 84 after PerceBaseReduz5, width 20 after
                // SubSerie, where the entry layout writes ModalidadeFrete, and width 14 after
                // LocalGerador. Widths differ from the entry layout: most money values use 14 with
                // 2 decimals, ICMS/IPI rates use 10 with 4, reduction percentages use 12 with 4,
                // PercCalcISS uses 7 with 2, and weights use 16 with 3.
                writer.WriteLine(Rotinas.FixarTamanhoString(row.CodigoDaEmpresa, 4) + "|" +
                    Rotinas.FixarTamanhoString(row.DataDeSaida, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.DocumentoInicial, 9) + "|" +
                    Rotinas.FixarTamanhoString(row.DocumentoFinal, 8) + "|" +
                    Rotinas.FixarTamanhoString(row.NrTalao, 6) + "|" +
                    Rotinas.FixarTamanhoString(row.Destinatario, 6) + "|" +
                    Rotinas.FixarTamanhoString(row.Contribuinte, 1) + "|" +
                    Rotinas.FixarTamanhoString(row.UF, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.Especie, 4) + "|" +
                    Rotinas.FixarTamanhoString(row.Serie, 4) + "|" +
                    Rotinas.FixarTamanhoString(row.DataDocumento, 10) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorDocumento, 14, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.CodigoContabil, 6) + "|" +
                    Rotinas.FixarTamanhoString(row.CodigoFiscal, 7) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorVendaVista, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorVendaPrazo, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorVendaVarejo, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorSubstTribut, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ICMSRETIDO, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS2, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS3, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS4, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoICMS5, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS, 10, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS2, 10, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS3, 10, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS4, 10, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaICMS5, 10, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSDEBITADO, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSDEBITADO2, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSDEBITADO3, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSDEBITADO4, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorICMSDEBITADO5, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentasICMS, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentasICMS2, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentasICMS3, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentasICMS4, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIsentasICMS5, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS2, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS3, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS4, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasICMS5, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalculoIPI, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.AliquotaIPI, 10, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorIPIDEBITADO, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorInsentasIPI, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorOutrasIPI, 14, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.ExportarCaixaCTB, 1) + "|" +
                    Rotinas.FixarTamanhoString(row.Observacao, 50) + "|" +
                    Rotinas.FixarTamanhoString(row.CdMunicipio, 8) + "|" +
                    Rotinas.FixarTamanhoString(row.Lote, 3) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrSerieCPS, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrSerieDPS, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrIRRFPS, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrPIS, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrCOFINS, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrCSLL, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz1, 12, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz2, 12, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz3, 12, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz4, 12, 4) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PerceBaseReduz5, 12, 4) + "|" +
                    Rotinas.FixarTamanhoString("", 84) + "|" +
                    Rotinas.FixarTamanhoString(row.CodigoDIPAM, 3) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorDIPAM, 16, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.PrestServ, 3) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseCalcISS, 15, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PercCalcISS, 7, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrISS, 15, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.CNPJ_CPF_Cliente, 14) + "|" +
                    Rotinas.FixarTamanhoString(row.Modelo, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.SubSerie, 2) + "|" +
                    Rotinas.FixarTamanhoString("", 20) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.Frete, 15, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.Seguro, 15, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.Despesas, 15, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PesoBruto, 16, 3) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.PesoLiquido, 16, 3) + "|" +
                    Rotinas.FixarTamanhoString(row.ViaTransporte, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.TipoDoctoTomador, 4) + "|" +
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
                    Rotinas.FixarTamanhoString(row.CIF_FOB, 1) + "|" +
                    Rotinas.FixarTamanhoString(row.TabelaSimples, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.DESCONTONF, 13, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VrTotalItens, 13, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.TipoExporNFP, 20) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseReduPis, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.BaseReduCofins, 14, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.NrMatriculaVeiculo, 16) + "|" +
                    Rotinas.FixarTamanhoString(row.DataSaidaTransporte, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.CodigoNBM, 10) + "|" +
                    Rotinas.FixarTamanhoString(row.CodSitu, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.TipoEmissao, 20) + "|" +
                    Rotinas.FixarTamanhoString(row.CHV_NFE, 45) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VL_ABAT_NT, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.ValorSeguro, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VL_BC_ICMS_ST, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VL_PIS_ST, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VL_COFINS_ST, 14, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.Inform_Comple, 100) + "|" +
                    Rotinas.FixarTamanhoString(row.IND_CARGA, 1) + "|" +
                    Rotinas.FixarTamanhoString(row.CPFSaida, 11) + "|" +
                    Rotinas.FixarTamanhoString(row.CodMunicipioColeta, 7) + "|" +
                    Rotinas.FixarTamanhoString(row.CPFEntrega, 11) + "|" +
                    Rotinas.FixarTamanhoString(row.CodMunicipioEntraga, 7) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VlrBaseIRRF, 14, 2) + "|" +
                    Rotinas.FixarTamanhoDecimal(row.VlrBaseRetINSS, 14, 2) + "|"+
                    Rotinas.FixarTamanhoDecimal(row.VlrRetINSS, 10, 2) + "|" +
                    Rotinas.FixarTamanhoString(row.FornecedorFretes, 14) + "|" +
                    Rotinas.FixarTamanhoString(row.CodInfAdPadrao, 4) + "|" +
                    Rotinas.FixarTamanhoString(row.LocalGerador, 7) + "|" +
                    Rotinas.FixarTamanhoString("", 14) + "|" +
                    Rotinas.FixarTamanhoString(row.Escrita, 3) + "|" +
                    Rotinas.FixarTamanhoString(row.NRSERIEECF, 20)
                    );
            }
            // Close flushes the remaining buffered text and releases the file. An exception thrown
            // while building or writing any line skips both this call and the Clear below, so the
            // records stay in Registros.
            writer.Close();
            // Emptying the static list after the file is closed means each batch is written once.
            // Later callers see an empty Registros until new records are added.
            Estrutura.NotasSaidas.Registros.Clear();
        }
    }
}
