/*
 * Reads a SPED fiscal text file line by line and turns each record it recognises into a typed
 * object, added to a shared static collection or stored in a single-record holder. Child records
 * borrow key fields, such as participant code, document number or ECF serial, from the most
 * recently read parent record. After reading, the company in record 0000 is compared with the
 * CPF/CNPJ passed in. On a match, each 0150 participant is classified from its C100 documents, the
 * Transferir steps run, and thirteen fixed-path text files are generated. On a mismatch the user
 * is warned and those files are deleted; in both cases the collections are cleared.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LayoutTXT = Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    /// <summary>
    /// Has no instance state: the only fields are the output paths, and parsed data goes into
    /// static collections of other types, so calls to Sped share those collections until it clears
    /// them at its end.
    /// </summary>
    public static class Arquivos
    {
        /// <summary>
        /// Each of these thirteen paths is passed to exactly one LayoutTXT Gerar call on a match
        /// and to one delete on a mismatch, so a new output must be added in both places.
        /// </summary>
        private static string arquivoClientes = @"C:\QUAREZO\OUTROS\CLIENTE.TXT";
        private static string arquivoFornecedores = @"C:\QUAREZO\OUTROS\FORNECEDOR.TXT";
        private static string arquivoProdutos = @"C:\QUAREZO\OUTROS\PRODUTO.TXT";
        private static string arquivoInventario = @"C:\QUAREZO\OUTROS\INVENTARIO.TXT";
        private static string arquivoItensEntradas = @"C:\QUAREZO\OUTROS\ITEMENTRADA.TXT";
        private static string arquivoItensSaidas = @"C:\QUAREZO\OUTROS\ITEMSAIDA.TXT";
        private static string arquivoNotasEntradas = @"C:\QUAREZO\OUTROS\ENTRADA.TXT";
        private static string arquivoNotasSaidas = @"C:\QUAREZO\OUTROS\SAIDA.TXT";
        private static string arquivoDuplicatasEntradas = @"C:\QUAREZO\OUTROS\DUPENTRADA.TXT";
        private static string arquivoDuplicatasSaidas = @"C:\QUAREZO\OUTROS\DUPSAIDA.TXT";
        private static string arquivoRegistros60m = @"C:\QUAREZO\OUTROS\REGIS60m.TXT";
        private static string arquivoRegistros60a = @"C:\QUAREZO\OUTROS\REGIS60a.TXT";
        private static string arquivoProdutosFavorecidos = @"C:\QUAREZO\OUTROS\PRODFAV.TXT";

        /// <summary>
        /// Parses arquivoSped, checks that its 0000 record belongs to cpfCnpj, and then either
        /// generates or deletes the output files. It runs synchronously and may show a modal
        /// message box, so it is meant for a UI thread.
        /// </summary>
        public static void Sped(string arquivoSped, string cpfCnpj)
        {
            // These instances exist before any line is read, so a child record that appears before
            // its parent copies fields from an empty placeholder. For repeatable records, the
            // variable is later replaced with a fresh instance each time its parent is read.
            Registro0000 registro0000 = new Registro0000();
            Registro0150 registro0150 = new Registro0150();
            RegistroC100 registroC100 = new RegistroC100();
            RegistroC140 registroC140 = new RegistroC140();
            RegistroC400 registroC400 = new RegistroC400();
            RegistroC405 registroC405 = new RegistroC405();
            RegistroC420 registroC420 = new RegistroC420();
            RegistroC460 registroC460 = new RegistroC460();
            RegistroH005 registroH005 = new RegistroH005();

            // With detectEncodingFromByteOrderMarks set to true, a byte order mark at the start of
            // the file overrides Encoding.Default.
            StreamReader txtArquivoSped = new StreamReader(arquivoSped, Encoding.Default, true);

            string dados = "";

            // ReadLine returns null at end of file, and that both ends the loop and is guarded
            // below so the last iteration does no parsing.
            while (dados != null)
            {
                dados = txtArquivoSped.ReadLine();

                if (dados != null)
                {
                    // SPED lines begin with '|', so dropping the first character makes the record
                    // code field 0 after the split. For example, "|0000|014|0|" becomes
                    // "0000|014|0|" and splits into ["0000", "014", "0", ""], where the trailing
                    // empty entry comes from the closing pipe.
                    dados = dados.Substring(1, dados.Length - 1); //REMOVER O PRIMEIRO "CARACTER"
                    dados = Rotinas.RemoverAcentos(dados); //REMOVER ACENTOS

                    // Fields are read by fixed position. A line with fewer fields than its case
                    // reads throws IndexOutOfRangeException, which leaves the method before the
                    // reader is closed and before the collections are cleared.
                    string[] registros = dados.Split('|');

                    // Each line is assumed to have at least four characters after the leading
                    // pipe. Record codes with no case here are read and ignored.
                    switch (dados.Substring(0, 4))
                    {
                        case "0000":
                            // Only one 0000 record is expected. A later one would overwrite the
                            // same instance, and the last one read is the one checked against
                            // cpfCnpj after the loop.
                            registro0000.REG = registros[0]; registro0000.COD_VER = registros[1]; registro0000.COD_FIN = registros[2]; registro0000.DT_INI = registros[3];
                            registro0000.DT_FIN = registros[4]; registro0000.NOME = registros[5]; registro0000.CNPJ = registros[6]; registro0000.CPF = registros[7];
                            registro0000.UF = registros[8]; registro0000.IE = registros[9]; registro0000.COD_MUN = registros[10]; registro0000.IM = registros[11];
                            registro0000.SUFRAMA = registros[12]; registro0000.IND_PERFIL = registros[13]; registro0000.IND_ATIV = registros[14];

                            // The instance is published to a static holder, so code outside this
                            // method can read the header after parsing.
                            Registro0000Fixo.Registro = registro0000;
                            break;

                        case "0150":
                            // This instance stays in registro0150 until the next 0150, which lets
                            // the 0175 records that follow it take its COD_PART.
                            registro0150 = new Registro0150();

                            registro0150.REG = registros[0]; registro0150.COD_PART = registros[1]; registro0150.NOME = registros[2]; registro0150.COD_PAIS = registros[3];
                            registro0150.CNPJ = registros[4]; registro0150.CPF = registros[5]; registro0150.IE = registros[6]; registro0150.COD_MUN = registros[7];
                            registro0150.SUFRAMA = registros[8]; registro0150.END = registros[9]; registro0150.NUM = registros[10]; registro0150.COMPL = registros[11];
                            // CLI_FOR starts empty and is set only in the classification loop
                            // after the whole file is read. Participants with no matching C100
                            // keep the empty value.
                            registro0150.BAIRRO = registros[12]; registro0150.CLI_FOR = "";

                            Registros0150.Registros.Add(registro0150);
                            break;

                        case "0175":
                            Registro0175 registro0175 = new Registro0175();

                            registro0175.REG = registros[0]; registro0175.DT_ALT = registros[1]; registro0175.NR_CAMPO = registros[2];
                            // The 0175 line has no participant field of its own, so it is linked
                            // to the last 0150 read.
                            registro0175.CONT_ANT = registros[3]; registro0175.COD_PART = registro0150.COD_PART;

                            Registros0175.Registros.Add(registro0175);
                            break;

                        case "0200":
                            Registro0200 registro0200 = new Registro0200();

                            registro0200.REG = registros[0]; registro0200.COD_ITEM = registros[1]; registro0200.DESCR_ITEM = registros[2]; registro0200.COD_BARRA = registros[3];
                            registro0200.COD_ANT_ITEM = registros[4]; registro0200.UNID_INV = registros[5]; registro0200.TIPO_ITEM = registros[6]; registro0200.COD_NCM = registros[7];
                            registro0200.EX_IPI = registros[8]; registro0200.COD_GEN = registros[9]; registro0200.COD_LST = registros[10]; registro0200.ALIQ_ICMS = registros[11];

                            Registros0200.Registros.Add(registro0200);
                            break;

                        case "C100":
                            // This new instance becomes the parent for the C140, C141, C170 and
                            // C190 lines that follow until the next C100.
                            registroC100 = new RegistroC100();

                            registroC100.REG = registros[0]; registroC100.IND_OPER = registros[1]; registroC100.IND_EMIT = registros[2];
                            registroC100.COD_PART = registros[3]; registroC100.COD_MOD = registros[4]; registroC100.COD_SIT = registros[5];
                            registroC100.SER = registros[6]; registroC100.NUM_DOC = registros[7]; registroC100.CHV_NFE = registros[8];
                            registroC100.DT_DOC = registros[9]; registroC100.DT_E_S = registros[10]; registroC100.VL_DOC = registros[11];
                            registroC100.IND_PGTO = registros[12]; registroC100.VL_DESC = registros[13]; registroC100.VL_ABAT_NT = registros[14];
                            registroC100.VL_MERC = registros[15]; registroC100.IND_FRT = registros[16]; registroC100.VL_FRT = registros[17];
                            registroC100.VL_SEG = registros[18]; registroC100.VL_OUT_DA = registros[19]; registroC100.VL_BC_ICMS = registros[20];
                            registroC100.VL_ICMS = registros[21]; registroC100.VL_BC_ICMS_ST = registros[22]; registroC100.VL_ICMS_ST = registros[23];
                            registroC100.VL_IPI = registros[24]; registroC100.VL_PIS = registros[25]; registroC100.VL_COFINS = registros[26];
                            registroC100.VL_PIS_ST = registros[27]; registroC100.VL_COFINS_ST = registros[28];

                            RegistrosC100.Registros.Add(registroC100);
                            break;

                        case "C140":
                            registroC140 = new RegistroC140();

                            registroC140.REG = registros[0]; registroC140.IND_EMIT = registros[1]; registroC140.IND_TIT = registros[2];
                            registroC140.DESC_TIT = registros[3]; registroC140.NUM_TIT = registros[4]; registroC140.QTD_PARC = registros[5];
                            // COD_PART and NUM_DOC come from the current C100 rather than from the
                            // line, and they are what ties the title to its invoice.
                            registroC140.VL_TIT = registros[6]; registroC140.COD_PART = registroC100.COD_PART; registroC140.NUM_DOC = registroC100.NUM_DOC;

                            RegistrosC140.Registros.Add(registroC140);
                            break;

                        case "C141":
                            RegistroC141 registroC141 = new RegistroC141();

                            registroC141.REG = registros[0]; registroC141.NUM_PARC = registros[1]; registroC141.DT_VCTO = registros[2];
                            // An installment links to the C100 invoice and not to the C140 title
                            // it follows. Two C140 titles under one C100 would leave their
                            // installments sharing the same COD_PART and NUM_DOC.
                            registroC141.VL_PARC = registros[3]; registroC141.COD_PART = registroC100.COD_PART; registroC141.NUM_DOC = registroC100.NUM_DOC;

                            RegistrosC141.Registros.Add(registroC141);
                            break;

                        case "C170":
                            RegistroC170 registroC170 = new RegistroC170();

                            registroC170.REG = registros[0]; registroC170.NUM_ITEM = registros[1]; registroC170.COD_ITEM = registros[2];
                            registroC170.DESCR_COMPL = registros[3]; registroC170.QTD = registros[4]; registroC170.UNID = registros[5];
                            registroC170.VL_ITEM = registros[6]; registroC170.VL_DESC = registros[7]; registroC170.IND_MOV = registros[8];
                            registroC170.CST_ICMS = registros[9]; registroC170.CFOP = registros[10]; registroC170.COD_NAT = registros[11];
                            registroC170.VL_BC_ICMS = registros[12]; registroC170.ALIQ_ICMS = registros[13]; registroC170.VL_ICMS = registros[14];
                            registroC170.VL_BC_ICMS_ST = registros[15]; registroC170.ALIQ_ST = registros[16]; registroC170.VL_ICMS_ST = registros[17];
                            registroC170.IND_APUR = registros[18]; registroC170.CST_IPI = registros[19]; registroC170.COD_ENQ = registros[20];
                            registroC170.VL_BC_IPI = registros[21]; registroC170.ALIQ_IPI = registros[22]; registroC170.VL_IPI = registros[23];
                            registroC170.CST_PIS = registros[24]; registroC170.VL_BC_PIS = registros[25]; registroC170.ALIQ_PIS = registros[26];
                            registroC170.QUANT_BC_PIS = registros[27]; registroC170.ALIQ_PIS2 = registros[28]; registroC170.VL_PIS = registros[29];
                            registroC170.CST_COFINS = registros[30]; registroC170.VL_BC_COFINS = registros[31]; registroC170.ALIQ_COFINS = registros[32];
                            registroC170.QUANT_BC_COFINS = registros[33]; registroC170.ALIQ_COFINS2 = registros[34]; registroC170.VL_COFINS = registros[35];
                            // Field 36 is the last one read, so a C170 line needs at least 37
                            // pipe-separated fields after the leading pipe is removed.
                            registroC170.COD_CTA = registros[36]; registroC170.COD_PART = registroC100.COD_PART; registroC170.NUM_DOC = registroC100.NUM_DOC;

                            RegistrosC170.Registros.Add(registroC170);
                            break;

                        case "C190":
                            RegistroC190 registroC190 = new RegistroC190();

                            registroC190.REG = registros[0]; registroC190.CST_ICMS = registros[1]; registroC190.CFOP = registros[2];
                            registroC190.ALIQ_ICMS = registros[3]; registroC190.VL_OPR = registros[4]; registroC190.VL_BC_ICMS = registros[5];
                            registroC190.VL_ICMS = registros[6]; registroC190.VL_BC_ICMS_ST = registros[7]; registroC190.VL_ICMS_ST = registros[8];
                            registroC190.VL_RED_BC = registros[9]; registroC190.VL_IPI = registros[10]; registroC190.COD_OBS = registros[11];
                            // Like the other C1xx children, the analytical summary carries only
                            // the parent invoice keys and no reference of its own.
                            registroC190.COD_PART = registroC100.COD_PART; registroC190.NUM_DOC = registroC100.NUM_DOC;

                            RegistrosC190.Registros.Add(registroC190);
                            break;

                        case "C400":
                            // The current C400 supplies ECF_FAB to C405, C420, C460 and C470, and
                            // ECF_CX to C420.
                            registroC400 = new RegistroC400();

                            registroC400.REG = registros[0]; registroC400.COD_MOD = registros[1]; registroC400.ECF_MOD = registros[2];
                            registroC400.ECF_FAB = registros[3]; registroC400.ECF_CX = registros[4];

                            RegistrosC400.Registros.Add(registroC400);
                            break;

                        case "C405":
                            registroC405 = new RegistroC405();

                            registroC405.REG = registros[0]; registroC405.DT_DOC = registros[1]; registroC405.CRO = registros[2];
                            registroC405.CRZ = registros[3]; registroC405.NUM_COO_FIN = registros[4]; registroC405.GT_FIN = registros[5];
                            // The reduction-Z day is keyed only by the ECF serial from C400.
                            registroC405.VL_BRT = registros[6]; registroC405.ECF_FAB = registroC400.ECF_FAB;

                            RegistrosC405.Registros.Add(registroC405);
                            break;

                        case "C420":
                            registroC420 = new RegistroC420();

                            registroC420.REG = registros[0]; registroC420.COD_TOT_PAR = registros[1]; registroC420.VLR_ACUM_TOT = registros[2];
                            registroC420.NR_TOT = registros[3]; registroC420.DESCR_NR_TOT = registros[4]; registroC420.ECF_FAB = registroC400.ECF_FAB;
                            // DT_DOC comes from the last C405 and the equipment fields from the
                            // last C400, which places each partial total on a given ECF and day.
                            registroC420.DT_DOC = registroC405.DT_DOC; registroC420.ECF_CX = registroC400.ECF_CX;

                            RegistrosC420.Registros.Add(registroC420);
                            break;

                        case "C460":
                            registroC460 = new RegistroC460();

                            registroC460.REG = registros[0]; registroC460.COD_MOD = registros[1]; registroC460.COD_SIT = registros[2];
                            registroC460.NUM_DOC = registros[3]; registroC460.DT_DOC = registros[4]; registroC460.VL_DOC = registros[5];
                            registroC460.VL_PIS = registros[6]; registroC460.VL_COFINS = registros[7]; registroC460.CPF_CNPJ = registros[8];
                            // NRSERIEECF is filled from the C400 ECF_FAB field, which is the same
                            // serial that C470 copies.
                            registroC460.NRSERIEECF = registroC400.ECF_FAB;

                            // An empty CPF_CNPJ from the file is replaced with the literal "1", so
                            // no C460 in the collection ever has an empty buyer document.
                            if (registroC460.CPF_CNPJ == "")
                            {
                                registroC460.CPF_CNPJ = "1";
                            }

                            // NOM_ADQ is assigned after the empty-document check, and field 9 is
                            // still read from the split line.
                            registroC460.NOM_ADQ = registros[9];

                            RegistrosC460.Registros.Add(registroC460);
                            break;

                        case "C470":
                            RegistroC470 registroC470 = new RegistroC470();

                            registroC470.REG = registros[0]; registroC470.COD_ITEM = registros[1]; registroC470.QTD = registros[2];
                            registroC470.QTD_CANC = registros[3]; registroC470.UNID = registros[4]; registroC470.VL_ITEM = registros[5];
                            registroC470.CST_ICMS = registros[6]; registroC470.CFOP = registros[7]; registroC470.ALIQ_ICMS = registros[8];
                            // A C470 item takes its document number from the last C460, the ECF
                            // serial from the last C400, and NR_TOT from the last C420 read before
                            // it.
                            registroC470.VL_PIS = registros[9]; registroC470.VL_COFINS = registros[10]; registroC470.NUM_DOC = registroC460.NUM_DOC;
                            registroC470.NRSERIEECF = registroC400.ECF_FAB; registroC470.NR_TOT = registroC420.NR_TOT;

                            RegistrosC470.Registros.Add(registroC470);
                            break;

                        case "H005":
                            // As with 0000, one instance is reused and overwritten, so the last
                            // H005 in the file is the one left in RegistroH005Fixo.
                            registroH005.REG = registros[0]; registroH005.DT_INV = registros[1]; registroH005.VL_INV = registros[2];
                            registroH005.MOT_INV = registros[3];

                            RegistroH005Fixo.Registro = registroH005;
                            break;

                        case "H010":
                            RegistroH010 registroH010 = new RegistroH010();

                            // H010 COD_PART is read from the line itself, not from a parent
                            // record, unlike the C1xx children.
                            registroH010.REG = registros[0]; registroH010.COD_ITEM = registros[1]; registroH010.UNID = registros[2]; registroH010.QTD = registros[3];
                            registroH010.VL_UNIT = registros[4]; registroH010.VL_ITEM = registros[5]; registroH010.IND_PROP = registros[6]; registroH010.COD_PART = registros[7];
                            registroH010.TXT_COMP = registros[8]; registroH010.COD_CTA = registros[9];

                            RegistrosH010.Registros.Add(registroH010);
                            break;
                    }
                }
            }

            // The file is closed only after the whole loop completes. All parsing has finished,
            // and every collection is filled, before the ownership check.
            txtArquivoSped.Close();

            // The file is accepted if cpfCnpj equals either the CNPJ or the CPF from 0000.
            // Otherwise nothing is generated, although the collections were already filled and are
            // cleared below anyway.
            if (registro0000.CNPJ == cpfCnpj || registro0000.CPF == cpfCnpj)
            {
                // Classification reads C100 invoices whose COD_PART matches the participant. Under
                // the SPED layout, IND_OPER "0" is an entry and "1" is an exit. So a participant
                // the company bought from gets "F", one it only sold to gets "C", and one with one
                // invoice of each kind gets "A".
                foreach (Registro0150 reg0150 in Registros0150.Registros)
                {
                    // The query is deferred and runs when the foreach below enumerates it. Every
                    // match assigns the same "F", so one purchase invoice or many give the same
                    // result.
                    var registroC100Saidas = from s in RegistrosC100.Registros where s.COD_PART == reg0150.COD_PART && s.IND_OPER == "0" select s;

                    foreach (RegistroC100 saida in registroC100Saidas)
                    {
                        reg0150.CLI_FOR = "F";
                    }

                    // This query runs after all the "0" matches have been handled, so the check
                    // below sees whether "F" was already set. For example, one IND_OPER "0" and
                    // one IND_OPER "1" invoice give "" then "F" then "A", and a single IND_OPER
                    // "1" invoice alone gives "C".
                    var registroC100Entradas = from s in RegistrosC100.Registros where s.COD_PART == reg0150.COD_PART && s.IND_OPER == "1" select s;

                    foreach (RegistroC100 entrada in registroC100Entradas)
                    {
                        // This is applied once per matching exit invoice: "F" becomes "A", and any
                        // other current value becomes "C".
                        if (reg0150.CLI_FOR == "F")
                        {
                            reg0150.CLI_FOR = "A";
                        }
                        else
                        {
                            reg0150.CLI_FOR = "C";
                        }
                    }
                }

                // These run only after every 0150 has its final CLI_FOR. Any step that reads that
                // value therefore sees the completed classification and not a partial one.
                Registro0150ParaClientes.Transferir();
                Registro0150ParaFornecedores.Transferir();
                Registro0200ParaProdutos.Transferir();
                RegistroH010ParaInventario.Transferir();
                RegistroC170ParaItensSaidas.Transferir();
                RegistroC170ParaItensEntradas.Transferir();
                RegistroC470ParaItensSaidas.Transferir();
                RegistroC100ParaNotasSaidas.Transferir();
                RegistroC100ParaNotasEntradas.Transferir();
                RegistroC460ParaNotasSaidas.Transferir();
                RegistroC140ParaDuplicatasEntradas.Transferir();
                RegistroC140ParaDuplicatasSaidas.Transferir();
                RegistroC400ParaRegistro60m.Transferir();
                RegistroC420ParaRegistro60a.Transferir();

                // Generation comes after all Transferir calls. The products-favoured file gets a
                // path and a Gerar call, but no Transferir step of its own is called here.
                LayoutTXT.ArquivoClientes.Gerar(arquivoClientes);
                LayoutTXT.ArquivoFornecedores.Gerar(arquivoFornecedores);
                LayoutTXT.ArquivoProdutos.Gerar(arquivoProdutos);
                LayoutTXT.ArquivoInventario.Gerar(arquivoInventario);
                LayoutTXT.ArquivoItensEntradas.Gerar(arquivoItensEntradas);
                LayoutTXT.ArquivoItensSaidas.Gerar(arquivoItensSaidas);
                LayoutTXT.ArquivoNotasEntradas.Gerar(arquivoNotasEntradas);
                LayoutTXT.ArquivoNotasSaidas.Gerar(arquivoNotasSaidas);
                LayoutTXT.ArquivoDuplicatasEntradas.Gerar(arquivoDuplicatasEntradas);
                LayoutTXT.ArquivoDuplicatasSaidas.Gerar(arquivoDuplicatasSaidas);
                LayoutTXT.ArquivoRegistros60m.Gerar(arquivoRegistros60m);
                LayoutTXT.ArquivoRegistros60a.Gerar(arquivoRegistros60a);
                LayoutTXT.ArquivoProdutosFavorecidos.Gerar(arquivoProdutosFavorecidos);
            }
            else
            {
                // The warning names the company from 0000, so the user can see which company the
                // selected file belongs to.
                MessageBox.Show("Arquivo SPED não pertence a Empresa ativa." +
                            "\n\n" + "O arquivo selecionado pertence a empresa:" + "\n" + registro0000.NOME, "Informação",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // These deletes remove files left by an earlier accepted run, so a rejected file
                // does not leave output that looks as if it came from it. File.Exists keeps
                // File.Delete from being called on a path that is not there.
                if (File.Exists(arquivoClientes)) { File.Delete(arquivoClientes); }
                if (File.Exists(arquivoFornecedores)) { File.Delete(arquivoFornecedores); }
                if (File.Exists(arquivoProdutos)) { File.Delete(arquivoProdutos); }
                if (File.Exists(arquivoInventario)) { File.Delete(arquivoInventario); }
                if (File.Exists(arquivoItensEntradas)) { File.Delete(arquivoItensEntradas); }
                if (File.Exists(arquivoItensSaidas)) { File.Delete(arquivoItensSaidas); }
                if (File.Exists(arquivoNotasEntradas)) { File.Delete(arquivoNotasEntradas); }
                if (File.Exists(arquivoNotasSaidas)) { File.Delete(arquivoNotasSaidas); }
                if (File.Exists(arquivoDuplicatasEntradas)) { File.Delete(arquivoDuplicatasEntradas); }
                if (File.Exists(arquivoDuplicatasSaidas)) { File.Delete(arquivoDuplicatasSaidas); }
                if (File.Exists(arquivoRegistros60m)) { File.Delete(arquivoRegistros60m); }
                if (File.Exists(arquivoRegistros60a)) { File.Delete(arquivoRegistros60a); }
                if (File.Exists(arquivoProdutosFavorecidos)) { File.Delete(arquivoProdutosFavorecidos); }
            }

            // The collections are static and survive between calls, so clearing them here keeps
            // the next Sped call from adding its records to this file's. The clearing runs on both
            // the accepted and rejected paths, and the single-record holders for 0000 and H005 are
            // not reset.
            Registros0150.Registros.Clear();
            Registros0175.Registros.Clear();
            Registros0200.Registros.Clear();
            Registros0205.Registros.Clear();
            Registros0400.Registros.Clear();
            Registros0450.Registros.Clear();
            Registros0460.Registros.Clear();
            RegistrosC100.Registros.Clear();
            RegistrosC110.Registros.Clear();
            RegistrosC111.Registros.Clear();
            RegistrosC112.Registros.Clear();
            RegistrosC113.Registros.Clear();
            RegistrosC130.Registros.Clear();
            RegistrosC140.Registros.Clear();
            RegistrosC141.Registros.Clear();
            RegistrosC170.Registros.Clear();
            RegistrosC190.Registros.Clear();
            RegistrosC400.Registros.Clear();
            RegistrosC405.Registros.Clear();
            RegistrosC420.Registros.Clear();
            RegistrosC460.Registros.Clear();
            RegistrosC470.Registros.Clear();
            RegistrosH010.Registros.Clear();
        }
    }
}
