/*
 * Reads NFe XML files from a folder given on the command line, builds a WriteLayout.LayoutNFe for
 * each selected file, writes them all at once through WriteLayout.Write, and then moves each file
 * not flagged as a problem into an "Importados" subfolder. Main fills the static fields from args
 * and from an optional config file. Work runs only when the control list file exists. If that list
 * is empty every XML is processed; otherwise only files whose names start with a listed entry.
 * Errors for one file are printed and that file is skipped.
 */
using System.IO;
using System;
using System.Collections.Generic;

namespace NFe2TXT
{
    class Program
    {
        public static string path_xml = "";
        /// <summary>
        /// Starts as a bare folder name; Main turns it into a full path under path_xml.
        /// </summary>
        public static string path_move = "Importados";
        public static string path_out_files = @"C:\QUAREZO\Outros";
        public static string codcontabil_ent = "";
        public static string codcontabil_sai = "";
        public static string listnfe = @"C:\QUAREZO\OUTROS\NFE-CONTROLE.TXT";
        public static bool is_Saida = true;
        /// <summary>
        /// Set to true only when the control list file exists but has no lines.
        /// </summary>
        public static bool all_nfe = false;
        public static bool debug = false;

        static void Main(string[] args)
        {
            var simplesnacional = false;

            if (File.Exists(@"C:\QUAREZO\Outros\NFE2TXTCFG.txt"))
            {
                StreamReader objReader = new StreamReader(@"C:\QUAREZO\Outros\NFE2TXTCFG.txt", System.Text.Encoding.Default);
                string linha = objReader.ReadLine();
                // Only the first pipe-separated field is read; "1" turns on simplesnacional for
                // every note.
                string[] num = linha.Split('|');
                if (num != null && num.Length > 0)
                {
                    if (num[0] == "1")
                        simplesnacional = true;
                }
            }

            // A fourth argument turns on debug mode, but its value is never read. The block below
            // still uses args[0] to args[2], and debug mode waits for a key at the end.
            if (args.Length == 4)
                debug = true;

            if (args.Length == 3 || debug)
            {
                // Any value other than "1" sets is_Saida to false.
                if (args[0] == "1")
                    is_Saida = true;
                else
                    is_Saida = false;

                codcontabil_sai = args[1];
                path_xml = args[2];
                // For example, args[2] = C:\xml gives C:\xml\Importados.
                path_move = path_xml + @"\" + path_move;

                try
                {
                    Console.WriteLine("Inicializando NFe Parser....");

                    if (!Directory.Exists(path_out_files))
                        Directory.CreateDirectory(path_out_files);

                    if (!Directory.Exists(path_move))
                        Directory.CreateDirectory(path_move);

                    // Without the control list, no XML is read and only the final message is
                    // printed.
                    if (File.Exists(listnfe))
                    {

                        var nfes_lista = new List<string>();

                        StreamReader lstream;

                        using (lstream = new StreamReader(listnfe))
                        {
                            string linha_atual;
                            while ((linha_atual = lstream.ReadLine()) != null)
                            {
                                // Lines are trimmed so that stray spaces do not stop the exact
                                // match against file names below.
                                nfes_lista.Add(linha_atual.Trim());
                            }
                        }

                        if (nfes_lista.Count == 0)
                            all_nfe = true;

                        var di = new DirectoryInfo(path_xml);
                        var wl = new WriteLayout();

                        var files = di.GetFiles("*.xml");
                        var n = 0;
                        foreach (var file in files)
                        {
                            try
                            {

                                if (!all_nfe)
                                {
                                    // The first 44 characters of the file name must equal a list
                                    // line. A name shorter than 44 characters makes Substring
                                    // throw, and the catch below skips that file.
                                    if (nfes_lista.Contains(file.Name.Substring(0, 44)))
                                    {
                                        // n counts only matched files and is shown against both
                                        // the list size and the folder's XML count.
                                        Console.WriteLine(string.Format("File {0}/{1}->{2}: {3}", ++n, nfes_lista.Count, files.Length, file.FullName));

                                        // Each property is set before Go(). The note joins wl.NFs
                                        // only if parsing and Go() return without throwing, so a
                                        // failed file is neither written nor moved.
                                        var wln = new WriteLayout.LayoutNFe(new NFe(file.FullName).nfe);
                                        wln.codcontabil = codcontabil_sai;
                                        wln.is_saida = is_Saida;
                                        wln.nomearquivocompleto = file.FullName;
                                        wln.nomearquivo = file.Name;
                                        wln.simplesnacional = simplesnacional;
                                        wln.Go();
                                        wl.NFs.Add(wln);
                                    }
                                }
                                else
                                {
                                    Console.WriteLine(string.Format("File {0}/{1}: {2}", ++n, files.Length, file.FullName));

                                    var wln = new WriteLayout.LayoutNFe(new NFe(file.FullName).nfe);
                                    wln.nomearquivocompleto = file.FullName;
                                    wln.nomearquivo = file.Name;
                                    wln.codcontabil = codcontabil_sai;
                                    wln.is_saida = is_Saida;
                                    wln.simplesnacional = simplesnacional;
                                    wln.Go();

                                    wl.NFs.Add(wln);
                                }
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine("-----------------------------------------------------");
                                Console.WriteLine(string.Format("[ERRO] {0} - {1} \nTrace: {2}", e.ToString(), e.Message, e.StackTrace));
                                Console.WriteLine("-----------------------------------------------------");
                            }
                        }

                        // Runs once after every file is parsed. If it throws, the outer catch
                        // skips both the moves and the deletion of the list.
                        wl.Write();

                        foreach (var nf in wl.NFs)
                        {
                            try
                            {
                                // Problem notes stay in path_xml and are only reported, so a later
                                // run can pick them up again.
                                if (!nf.nota_problema)
                                {
                                    // Any earlier copy with the same name is deleted first,
                                    // because File.Move fails when the destination already exists.
                                    if (File.Exists(path_move + @"\" + nf.nomearquivo))
                                        File.Delete(path_move + @"\" + nf.nomearquivo);

                                    File.Move(nf.nomearquivocompleto, path_move + @"\" + nf.nomearquivo);
                                }
                                else
                                {
                                    Console.WriteLine("Nota problema: {0} Motivo: {1}", nf.nomearquivo, nf.nota_problema_string);
                                }
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine("-----------------------------------------------------");
                                Console.WriteLine(string.Format("[ERRO] {0} - {1} \nTrace: {2}", e.ToString(), e.Message, e.StackTrace));
                                Console.WriteLine("-----------------------------------------------------");
                            }
                        }

                        // Removing the list means the next run does nothing until a new list file
                        // is created.
                        File.Delete(listnfe);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("-----------------------------------------------------");
                    Console.WriteLine(string.Format("[ERRO] {0} - {1} \nTrace: {2}", e.ToString(), e.Message, e.StackTrace));
                    Console.WriteLine("-----------------------------------------------------");
                }
            }
            // Printed on every run, including when the argument count matches neither three nor
            // four.
            Console.WriteLine("Fim. Se em modo Debug, aperte ENTER para continuar...");
            if (debug)
                Console.ReadKey();
        }
    }
}
