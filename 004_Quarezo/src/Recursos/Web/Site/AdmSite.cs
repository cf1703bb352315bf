/*
 * Copies billing installments, client records and client notices from the desktop app into the
 * site's MySQL database. The constructor downloads the connection settings as JSON and stores them
 * in four fields, and each public method builds its connection string from them. Each write method
 * opens its own connection and picks an INSERT or UPDATE from its arguments or from a lookup.
 * Errors from opening and from the SQL are shown in a MessageBox instead of thrown. Every WHERE
 * clause filters on empresa = 1.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Quarezo.Recursos.Web.Site
{
    public class AdmSite
    {
        /// <summary>
        /// Connection settings, assigned only by PegarInfoSite. They hold empty strings until it
        /// runs.
        /// </summary>
        private string _servidor = "";
        private string _bancoDados = "";
        private string _usuario = "";
        private string _senha = "";

        /// <summary>
        /// Downloads the settings synchronously. PegarInfoSite catches nothing, so a network or
        /// JSON failure leaves this constructor as an exception and no object is created.
        /// </summary>
        public AdmSite()
        {
            this.PegarInfoSite();
        }

        /// <summary>
        /// Writes one monthly installment keyed by empresa 1, cliente, ano and mes, with tipo
        /// choosing the action. "Novo" inserts only if no such row exists, "Senha" updates just the
        /// two password columns, and any other value updates every column of the existing row.
        /// Dates and amounts arrive as strings and are bound as parameters as given.
        /// </summary>
        public void BaixarParcela(int cliente, int ano, int mes, string vencimento, string mensalidade, string pagamento, string valor, string link, string tipo, string empresarial, string contabil)
        {
            String connectionString;
            // Same format in all three methods, with values taken from the fields set by
            // PegarInfoSite.
            connectionString = "SERVER=" + _servidor + "; DATABASE=" + _bancoDados + ";UID=" + _usuario + "; PASSWORD=" + _senha + ";";

            MySqlConnection con = new MySqlConnection(connectionString);

            // The outer catch handles failures of Open. The inner catch handles failures of the
            // commands, so those get a message naming the client and due date.
            try
            {
                con.Open();

                // After a successful Open the state is normally Open. The else branch only shows a
                // message and writes nothing.
                if (con.State == ConnectionState.Open)
                {
                    MySqlCommand command;
                    MySqlCommand command2;

                    try
                    {
                        if (tipo == "Novo")
                        {
                            command = con.CreateCommand();
                            // The INSERT ... SELECT with WHERE NOT EXISTS inserts nothing when a
                            // row for empresa 1 and the same cliente, ano and mes already exists.
                            // For example, calling twice with "Novo" for cliente 7, mes 3 inserts
                            // one row, and the second call affects 0 rows without raising an
                            // error.
                            command.CommandText = "INSERT INTO parcelas ( empresa, cliente, ano, mes, vencimento, valor, senha_contabil, senha_empresarial, link_nfse) SELECT * FROM (SELECT 1 as empresa, @cliente as cliente, @ano as ano, @mes as mes, @vencimento as vencimento, @mensalidade as valor, @contabil as senha_contabil, @empresarial as senha_empresarial, @link as link_nfse) AS tmp WHERE NOT EXISTS ( SELECT cliente FROM parcelas WHERE empresa = 1 AND cliente = @cliente AND ano = @ano AND mes = @mes) LIMIT 1;";
                            command.Parameters.AddWithValue("@cliente", cliente);
                            command.Parameters.AddWithValue("@ano", ano);
                            command.Parameters.AddWithValue("@mes", mes);
                            command.Parameters.AddWithValue("@vencimento", vencimento);
                            command.Parameters.AddWithValue("@mensalidade", mensalidade);
                            command.Parameters.AddWithValue("@contabil", contabil);
                            command.Parameters.AddWithValue("@empresarial", empresarial);
                            command.Parameters.AddWithValue("@link", link);
                            command.ExecuteNonQuery();
                            command.Dispose();
                        }

                        // command2 is created and given parameters for every tipo. With "Novo" it
                        // gets no CommandText and is never executed.
                        command2 = con.CreateCommand();

                        if (tipo == "Senha")
                        {
                            command2.CommandText = "UPDATE parcelas SET senha_contabil = @contabil, senha_empresarial = @empresarial WHERE empresa = 1 AND cliente = @cliente AND ano = @ano AND mes = @mes;";
                        }
                        else if (tipo != "Novo")
                        {
                            // A zero date or blank text is written as SQL NULL rather than as the
                            // string. A null pagamento is not "0000-00-00", so pagamento.Trim()
                            // throws here and the inner catch shows the message.
                            if (pagamento == "0000-00-00" || string.IsNullOrEmpty(pagamento.Trim()))
                            {
                                command2.CommandText = "UPDATE parcelas SET vencimento = @vencimento , pagamento = null, valor = @mensalidade, valor_pagamento = @valor, senha_contabil = @contabil, senha_empresarial = @empresarial, link_nfse = @link WHERE empresa = 1 AND cliente = @cliente AND ano = @ano AND mes = @mes;";
                            }
                            else
                            {
                                command2.CommandText = "UPDATE parcelas SET vencimento = @vencimento , pagamento = @pagamento, valor = @mensalidade, valor_pagamento = @valor, senha_contabil = @contabil, senha_empresarial = @empresarial, link_nfse = @link WHERE empresa = 1 AND cliente = @cliente AND ano = @ano AND mes = @mes;";
                            }
                        }

                        // Bound for both UPDATE forms. @pagamento is bound even when the chosen
                        // SQL writes NULL and never references it.
                        command2.Parameters.AddWithValue("@cliente", cliente);
                        command2.Parameters.AddWithValue("@ano", ano);
                        command2.Parameters.AddWithValue("@mes", mes);
                        command2.Parameters.AddWithValue("@vencimento", vencimento);
                        command2.Parameters.AddWithValue("@mensalidade", mensalidade);
                        command2.Parameters.AddWithValue("@pagamento", pagamento);
                        command2.Parameters.AddWithValue("@valor", valor);
                        command2.Parameters.AddWithValue("@contabil", contabil);
                        command2.Parameters.AddWithValue("@empresarial", empresarial);
                        command2.Parameters.AddWithValue("@link", link);

                        // "Novo" runs only the INSERT above, so it never overwrites an existing
                        // row. Every other tipo runs the UPDATE chosen earlier.
                        if (tipo != "Novo")
                        {
                            command2.ExecuteNonQuery();
                        }
                        con.Close();
                    }
                    catch (Exception ex)
                    {
                        // The message depends only on tipo. A "Senha" failure is reported as the
                        // next month's password update, and every other tipo as an installment
                        // update.
                        if (tipo != "Senha")
                        {
                            MessageBox.Show("Erro ao atualizar parcela do cliente " + cliente + "com vencimento em " + vencimento + "\n" + ex.Message);
                        }
                        else
                        {
                            MessageBox.Show("Erro ao atualizar a senha do próximo mês do cliente " + cliente + " referencia sobre a parcela de vencimento " + vencimento + "\n" + ex.Message);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Erro: Não Existe Conexão com o servidor MySql do Site");
                }
            }
            catch
            {
                // Reached when Open throws, for example for an unreachable server or bad
                // credentials. Unlike the other two methods, this message omits the exception
                // text.
                MessageBox.Show("Impossível estabelecer conexão com o servidor MySql do Site");
            }
        }

        /// <summary>
        /// Upserts one client row. It looks up codigo under empresa 1, then runs an UPDATE of every
        /// column if a row is found, or an INSERT that includes codigo if not. Each argument maps
        /// to a same-named parameter and column.
        /// </summary>
        public void SincronizarCliente(int codigo, int empresa, string tipoPessoa, string razaoSocial, string nomeFantasia, string cnpj, string cpf, string ie, string im, string rg, int atividade, int setor, string clienteDesde, string possuiInternet, string emissaoCobranca, string emitirNota, string emitirEtiqueta, string tipoContrato, string contratoAssinado, string tipoAssinatura, int diaVencimento, string percentualMensalidade, string valorMensalidade, string valor13Salario, int bancoMensalidade, int nfTermo, string nfDataTermo, string obsFinanceira, string indicadoPor, int vendedor, string valorComissao, string dataPagarComissao, string dataPagamentoComissao, string informacoes, string senhaSite, string email)
        {
            String connectionString;
            connectionString = "SERVER=" + _servidor + "; DATABASE=" + _bancoDados + ";UID=" + _usuario + "; PASSWORD=" + _senha + ";";

            MySqlConnection con = new MySqlConnection(connectionString);

            try
            {
                con.Open();

                if (con.State == ConnectionState.Open)
                {
                    try
                    {
                        // codigo is an int, so only digits are concatenated into the SQL. The
                        // lookup always uses empresa 1, whatever empresa was passed.
                        var adaptador = new MySqlDataAdapter("SELECT * FROM clientes where empresa = 1 and codigo = " + codigo, con);
                        DataSet dataSet = new DataSet();
                        adaptador.Fill(dataSet, "clientes");

                        // One command object serves both branches. Only its CommandText differs.
                        var command2 = con.CreateCommand();

                        // Any row found means update. The UPDATE also sets empresa from the
                        // argument, so passing a value other than 1 moves the row out of reach of
                        // later lookups, which filter on 1.
                        if (dataSet.Tables["clientes"].Rows.Count > 0)
                        {
                            command2.CommandText = "UPDATE Clientes " +
                                                   "SET empresa = @empresa" +
                                                   ", tipo_pessoa = @tipoPessoa" +
                                                   ", razao_social = @razaoSocial" +
                                                   ", nome_fantasia = @nomeFantasia" +
                                                   ", cnpj = @cnpj" +
                                                   ", cpf = @cpf" +
                                                   ", ie = @ie" +
                                                   ", im = @im" +
                                                   ", rg = @rg" +
                                                   ", atividade = @atividade" +
                                                   ", setor = @setor" +
                                                   ", cliente_desde = @clienteDesde" +
                                                   ", possui_internet = @possuiInternet" +
                                                   ", emissao_cobranca = @emissaoCobranca" +
                                                   ", emitir_nota = @emitirNota" +
                                                   ", emitir_etiqueta = @emitirEtiqueta" +
                                                   ", tipo_contrato = @tipoContrato" +
                                                   ", contrato_assinado = @contratoAssinado" +
                                                   ", tipo_assinatura = @tipoAssinatura" +
                                                   ", dia_vencimento = @diaVencimento" +
                                                   ", percentual_mensalidade = @percentualMensalidade" +
                                                   ", valor_mensalidade = @valorMensalidade" +
                                                   ", valor_13_salario = @valor13Salario" +
                                                   ", banco_mensalidade = @bancoMensalidade" +
                                                   ", nf_termo = @nfTermo" +
                                                   ", nf_data_termo = @nfDataTermo" +
                                                   ", obs_financeira = @obsFinanceira" +
                                                   ", indicado_por = @indicadoPor" +
                                                   ", vendedor = @vendedor" +
                                                   ", valor_comissao = @valorComissao" +
                                                   ", data_pagar_comissao = @dataPagarComissao" +
                                                   ", data_pagamento_comissao = @dataPagamentoComissao" +
                                                   ", informacoes = @informacoes" +
                                                   ", senha_site = @senhaSite" +
                                                   ", email = @email " +
                                                   "WHERE empresa = 1 AND codigo = @codigo";
                        }
                        else
                        {
                            // codigo and empresa both come from the arguments, so the next lookup
                            // finds the new row only when empresa is 1.
                            command2.CommandText =
                                            "INSERT INTO Clientes " +
                                            "(codigo," +
                                            "empresa," +
                                            "tipo_pessoa," +
                                            "razao_social," +
                                            "nome_fantasia," +
                                            "cnpj," +
                                            "cpf," +
                                            "ie," +
                                            "im," +
                                            "rg," +
                                            "atividade," +
                                            "setor," +
                                            "cliente_desde," +
                                            "possui_internet," +
                                            "emissao_cobranca," +
                                            "emitir_nota," +
                                            "emitir_etiqueta," +
                                            "tipo_contrato," +
                                            "contrato_assinado," +
                                            "tipo_assinatura," +
                                            "dia_vencimento," +
                                            "percentual_mensalidade," +
                                            "valor_mensalidade," +
                                            "valor_13_salario," +
                                            "banco_mensalidade," +
                                            "nf_termo," +
                                            "nf_data_termo," +
                                            "obs_financeira," +
                                            "indicado_por," +
                                            "vendedor," +
                                            "valor_comissao," +
                                            "data_pagar_comissao," +
                                            "data_pagamento_comissao," +
                                            "informacoes," +
                                            "senha_site," +
                                            "email) " +
                                            "VALUES (@codigo" +
                                            ", @empresa" +
                                            ", @tipoPessoa" +
                                            ", @razaoSocial" +
                                            ", @nomeFantasia" +
                                            ", @cnpj" +
                                            ", @cpf" +
                                            ", @ie" +
                                            ", @im" +
                                            ", @rg" +
                                            ", @atividade" +
                                            ", @setor" +
                                            ", @clienteDesde" +
                                            ", @possuiInternet" +
                                            ", @emissaoCobranca" +
                                            ", @emitirNota" +
                                            ", @emitirEtiqueta" +
                                            ", @tipoContrato" +
                                            ", @contratoAssinado" +
                                            ", @tipoAssinatura" +
                                            ", @diaVencimento" +
                                            ", @percentualMensalidade" +
                                            ", @valorMensalidade" +
                                            ", @valor13Salario" +
                                            ", @bancoMensalidade" +
                                            ", @nfTermo" +
                                            ", @nfDataTermo" +
                                            ", @obsFinanceira" +
                                            ", @indicadoPor" +
                                            ", @vendedor" +
                                            ", @valorComissao" +
                                            ", @dataPagarComissao" +
                                            ", @dataPagamentoComissao" +
                                            ", @informacoes" +
                                            ", @senhaSite" +
                                            ", @email)";
                        }

                        // Bound once after the branch because both statements use the same
                        // parameter names. The UPDATE uses @codigo only in its WHERE clause.
                        command2.Parameters.AddWithValue("@codigo", codigo);
                        command2.Parameters.AddWithValue("@empresa", empresa);
                        command2.Parameters.AddWithValue("@tipoPessoa", tipoPessoa);
                        command2.Parameters.AddWithValue("@razaoSocial", razaoSocial);
                        command2.Parameters.AddWithValue("@nomeFantasia", nomeFantasia);
                        command2.Parameters.AddWithValue("@cnpj", cnpj);
                        command2.Parameters.AddWithValue("@cpf", cpf);
                        command2.Parameters.AddWithValue("@ie", ie);
                        command2.Parameters.AddWithValue("@im", im);
                        command2.Parameters.AddWithValue("@rg", rg);
                        command2.Parameters.AddWithValue("@atividade", atividade);
                        command2.Parameters.AddWithValue("@setor", setor);
                        command2.Parameters.AddWithValue("@clienteDesde", clienteDesde);
                        command2.Parameters.AddWithValue("@possuiInternet", possuiInternet);
                        command2.Parameters.AddWithValue("@emissaoCobranca", emissaoCobranca);
                        command2.Parameters.AddWithValue("@emitirNota", emitirNota);
                        command2.Parameters.AddWithValue("@emitirEtiqueta", emitirEtiqueta);
                        command2.Parameters.AddWithValue("@tipoContrato", tipoContrato);
                        command2.Parameters.AddWithValue("@contratoAssinado", contratoAssinado);
                        command2.Parameters.AddWithValue("@tipoAssinatura", tipoAssinatura);
                        command2.Parameters.AddWithValue("@diaVencimento", diaVencimento);
                        command2.Parameters.AddWithValue("@percentualMensalidade", percentualMensalidade);
                        command2.Parameters.AddWithValue("@valorMensalidade", valorMensalidade);
                        command2.Parameters.AddWithValue("@valor13Salario", valor13Salario);
                        command2.Parameters.AddWithValue("@bancoMensalidade", bancoMensalidade);
                        command2.Parameters.AddWithValue("@nfTermo", nfTermo);
                        command2.Parameters.AddWithValue("@nfDataTermo", nfDataTermo);
                        command2.Parameters.AddWithValue("@obsFinanceira", obsFinanceira);
                        command2.Parameters.AddWithValue("@indicadoPor", indicadoPor);
                        command2.Parameters.AddWithValue("@vendedor", vendedor);
                        command2.Parameters.AddWithValue("@valorComissao", valorComissao);
                        command2.Parameters.AddWithValue("@dataPagarComissao", dataPagarComissao);
                        command2.Parameters.AddWithValue("@dataPagamentoComissao", dataPagamentoComissao);
                        command2.Parameters.AddWithValue("@informacoes", informacoes);
                        command2.Parameters.AddWithValue("@senhaSite", senhaSite);
                        command2.Parameters.AddWithValue("@email", email);

                        // Only this one statement writes. The DataSet filled above serves only for
                        // its row count.
                        command2.ExecuteNonQuery();
                        con.Close();

                    }
                    catch (Exception ex)
                    {
                        // The message names the client by code and razão social and appends the
                        // driver's error text.
                        MessageBox.Show("Erro ao sincronizar os dados do cliente " + codigo.ToString() + " - " + razaoSocial + "\nErro: " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Erro: Não Existe Conexão com o servidor MySql do Site");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossível estabelecer conexão com o servidor MySql do Site" + "\nErro: " + ex.Message); ;
            }
        }

        /// <summary>
        /// Adds a notice only when the client has no notice at all under empresa 1. If any row
        /// exists, nothing is written and no message is shown, so a second, different notice for
        /// the same client is dropped. Existing notices are never updated.
        /// </summary>
        public void SincronizarClientesAvisos(int empresa, int cliente, string titulo, string aviso, string lida, string data_aviso)
        {
            String connectionString;
            connectionString = "SERVER=" + _servidor + "; DATABASE=" + _bancoDados + ";UID=" + _usuario + "; PASSWORD=" + _senha + ";";

            MySqlConnection con = new MySqlConnection(connectionString);

            try
            {
                con.Open();

                if (con.State == ConnectionState.Open)
                {
                    try
                    {
                        // cliente is an int, so only digits reach the SQL text. As with clients,
                        // the lookup ignores the empresa argument and uses 1.
                        var adaptador = new MySqlDataAdapter("SELECT * FROM clientes_avisos WHERE empresa = 1 AND cliente = " + cliente, con);
                        DataSet dataSet = new DataSet();
                        adaptador.Fill(dataSet, "clientes_avisos");

                        var command2 = con.CreateCommand();

                        // A client with even one earlier notice fails this test, so the insert
                        // below is skipped.
                        if (dataSet.Tables["clientes_avisos"].Rows.Count <= 0)
                        {
                            command2.CommandText =
                                            "INSERT INTO clientes_avisos " +
                                            "(empresa, cliente, titulo, aviso, lida, data_aviso) " +
                                            "VALUES (@empresa, @cliente, @titulo, @aviso, @lida, @data_aviso)";
                            command2.Parameters.AddWithValue("@empresa", empresa);
                            command2.Parameters.AddWithValue("@cliente", cliente);
                            command2.Parameters.AddWithValue("@titulo", titulo);
                            command2.Parameters.AddWithValue("@aviso", aviso);
                            command2.Parameters.AddWithValue("@lida", lida);
                            command2.Parameters.AddWithValue("@data_aviso", data_aviso);

                            command2.ExecuteNonQuery();
                        }

                        // Reached whether or not an insert ran.
                        con.Close();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao sincronizar aviso do cliente " + cliente.ToString() + "\nErro: " + ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Erro: Não Existe Conexão com o servidor MySql do Site");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossível estabelecer conexão com o servidor MySql do Site" + "\nErro: " + ex.Message); ;
            }
        }

        /// Private Functions
        private void PegarInfoSite()
        {
            // Downloads the settings as a JSON string, deserializes it into InfoSite with
            // DataContractJsonSerializer, and copies its four members into the fields.
            using (WebClient x = new WebClient())
            {
                string conteudo = x.DownloadString("http://www.quarezo.example/webdados.php");

                // Desserialização do JSON
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(InfoSite));
                // ReadObject takes a stream, so the downloaded text is re-encoded as UTF-8 bytes
                // first.
                var ms = new MemoryStream(Encoding.UTF8.GetBytes(conteudo));
                InfoSite infoSite = (InfoSite)serializer.ReadObject(ms);

                // These four values are the only state that the write methods read.
                _servidor = infoSite._servidor;
                _bancoDados = infoSite._bancoDados;
                _usuario = infoSite._usuario;
                _senha = infoSite._senha;
            }
        }

        /// <summary>
        /// Holder with public get and set for four strings named after the connection fields:
        /// server, database, user and password.
        /// </summary>
        public class InfoAdm
        {
            public string _servidor { get; set; }
            public string _bancoDados { get; set; }
            public string _usuario { get; set; }
            public string _senha { get; set; }
        }
    }
}
