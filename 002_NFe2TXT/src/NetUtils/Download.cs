/*
 * Exposes to COM clients, through an AutoDual class interface, entry points that open modal forms
 * and return the text each form leaves in its line field; validation messages come back as plain
 * strings through the same return value.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

namespace NetUtils
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Download
    {    
        /// <summary>
        /// Checks CNPJ before CPF, so a value accepted by both validators goes to the CNPJ form.
        /// </summary>
        public string DownloadFav(string cadastro)
        {
            if (cadastro == "")
            {
                return "Valor não pode ser em branco!";
            }
            else if (Util.Valida.CNPJ(cadastro))
            {
                return DownloadCNPJ(cadastro);
            }
            else if (Util.Valida.CPF(cadastro))
            {
                return DownloadCPF(cadastro);
            }

            return "Valor informado não é um CNPJ/CPF válido!";
        }

        public string DownloadNFe(string nfe, string ctb, string is_Saida, string cfop)
        {
            bool _isIPVA = false;
            // Only the first line's first pipe-separated field matters: a line like "1|x" turns
            // _isIPVA on, while a missing file, an empty file or any other first field leaves it
            // false.
            if (File.Exists(@"C:\QUAREZO\Outros\NFE2TXTCFG.txt"))
            {
                StreamReader leitLayoult = new StreamReader(@"C:\QUAREZO\Outros\NFE2TXTCFG.txt", Encoding.Default);
                string leituraLayout = leitLayoult.ReadLine();
                leitLayoult.Close();
                string[] partesLayout = leituraLayout != null ? leituraLayout.Split(new char[] { '|' }) : null; 
                if(partesLayout!=null && partesLayout.Length>0 && partesLayout[0] == "1")
                {
                    _isIPVA = true;
                }
            }

            // Only the exact text "1" sets the exit flag; ShowDialog blocks until the form closes,
            // and line is read before Dispose.
            LoadNFe frm = new LoadNFe(nfe, ctb, is_Saida.Equals("1"),cfop, _isIPVA);
            frm.ShowDialog();
            string line = frm.line;
            frm.Dispose();
            return line;
        }

        private string DownloadCPF(string cpf)
        {
            Form1 frm = new Form1();
            frm.cpf_cnpj = cpf;
            frm.is_cpf = true;
            frm.ShowDialog();
            return frm.line;
        }

        private string DownloadCNPJ(string cnpj)
        {
            Form1 frm = new Form1();
            frm.cpf_cnpj = cnpj;
            frm.is_cpf = false;
            frm.ShowDialog();
            return frm.line;
        }
    }
}
