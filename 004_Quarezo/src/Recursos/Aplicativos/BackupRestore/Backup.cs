/*
 * Runs the whole backup from the dialog's Shown event. The database is dumped to a temporary .sql
 * file, and that dump is zipped with the listed files into the path passed as nome, while
 * SaveProgress updates the label and the bar. Either outcome ends in a message box, after which
 * the dump is deleted and the dialog closes itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;
using MySqlConnector;

namespace Quarezo.Recursos.Aplicativos.BackupRestore
{
    /// <summary>
    /// Backup: copia do banco de dados MySQL e dos arquivos escolhidos (Arquivos.Nomes e
    /// Extensoes.Coringas) num arquivo zip, mostrando o andamento e o resultado
    /// </summary>
    public class Backup : Form
    {
        private readonly string _servidor;
        private readonly string _bancoDados;
        private readonly string _usuario;
        private readonly string _senha;
        private readonly string _nome;

        private Label lblSituacao;
        private ProgressBar pgbProgresso;

        public Backup(string servidor, string bancoDados, string usuario, string senha, string nome)
        {
            _servidor = servidor;
            _bancoDados = bancoDados;
            _usuario = usuario;
            _senha = senha;
            _nome = nome;

            lblSituacao = new Label();
            lblSituacao.Location = new Point(12, 12);
            lblSituacao.Size = new Size(376, 20);
            pgbProgresso = new ProgressBar();
            pgbProgresso.Location = new Point(12, 38);
            pgbProgresso.Size = new Size(376, 20);
            Controls.Add(lblSituacao);
            Controls.Add(pgbProgresso);
            ClientSize = new Size(400, 70);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Backup";
            // The work starts in Shown, not in the constructor or in Load, so the dialog is
            // already on screen when the long calls begin.
            Shown += Backup_Shown;
        }

        private void Backup_Shown(object sender, EventArgs e)
        {
            // The name comes from the database name: a database called loja gives loja.sql in the
            // temp folder. The finally block deletes it whether or not the backup succeeds.
            string copiaBanco = Path.Combine(Path.GetTempPath(), _bancoDados + ".sql");

            try
            {
                // Copia do banco de dados
                Situacao("Copiando o banco de dados " + _bancoDados + "...");
                using (MySqlConnection conexao = new MySqlConnection("SERVER=" + _servidor + "; DATABASE=" + _bancoDados + ";UID=" + _usuario + "; PASSWORD=" + _senha + ";"))
                using (MySqlCommand comando = conexao.CreateCommand())
                using (MySqlBackup copia = new MySqlBackup(comando))
                {
                    conexao.Open();
                    copia.ExportToFile(copiaBanco);
                }

                // Compactar a copia e os arquivos
                using (ZipFile zip = new ZipFile())
                {
                    // An empty archive directory puts the dump at the zip root instead of under
                    // its temp-folder path.
                    zip.AddFile(copiaBanco, "");

                    // Unlike AddFile, UpdateFile replaces an entry with the same name instead of
                    // throwing, so a file listed here that a wildcard also matches is stored once.
                    foreach (string arquivo in Arquivos.Nomes)
                        zip.UpdateFile(arquivo);

                    // A missing Local folder makes Directory.GetFiles throw, which lands in the
                    // catch, and no zip is saved.
                    foreach (Extensao extensao in Extensoes.Coringas)
                        foreach (string arquivo in Directory.GetFiles(extensao.Local, extensao.Coringa, extensao.SubPasta ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                            zip.UpdateFile(arquivo);

                    zip.SaveProgress += Zip_SaveProgress;
                    zip.Save(_nome);
                }

                MessageBox.Show("Backup concluído com sucesso em\n" + _nome, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao executar o backup\n" + ex.Message, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // File.Delete does nothing for a file that was never created, so a failed
                // connection or export still reaches Close.
                File.Delete(copiaBanco);
                Close();
            }
        }

        private void Zip_SaveProgress(object sender, SaveProgressEventArgs e)
        {
            if (e.EventType == ZipProgressEventType.Saving_BeforeWriteEntry)
            {
                // Maximum is set before Value so that EntriesSaved never falls outside the bar's
                // range, which would throw.
                pgbProgresso.Maximum = e.EntriesTotal;
                pgbProgresso.Value = e.EntriesSaved;
                Situacao("Compactando " + e.CurrentEntry.FileName);
            }
        }

        private void Situacao(string texto)
        {
            lblSituacao.Text = texto;
            // The handler runs on the UI thread, so without DoEvents the new text would not paint
            // until the whole backup ends.
            Application.DoEvents();
        }
    }
}
