using System;
using System.IO;
using System.Data;
using System.Net;
using System.IO.Compression;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using System.Text;
using MySql.Data.MySqlClient;

namespace Quarezo.Recursos.Web.Site
{
    /// <summary>
    /// Informações do Site
    /// </summary>
    public class Informacoes
    {
        /// <summary>
        /// These start empty and are overwritten by PegarInfoSite during construction. Obter always
        /// reads them after that.
        /// </summary>
        private string _servidor = "";          // Endereço do servidor mysql
        private string _bancoDados = "";        // Nome do banco de dados
        private string _usuario = "";           // Usuario de acesso ao servidor mysql
        private string _senha = "";             // Senha de acesso ao servidor mysql

        /// <summary>
        /// Método Construtor
        /// </summary>
        public Informacoes()
        {
            // The connection settings come from the web before any query runs. A download or JSON
            // failure here is not caught, so it escapes the constructor and no instance is
            // created.
            PegarInfoSite();
        }

        /// <summary>
        /// Obter as informacoes to portal
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="codigo"></param>
        /// <param name="cpfCnpj"></param>
        /// <param name="ano"></param>
        /// <param name="mes"></param>
        /// <returns></returns>
        public string Obter(string tipo, string codigo, string cpfCnpj, string ano, string mes)
        {
            // String de conexão com o Servidor MySql
            string servidor = "SERVER=" + _servidor + "; DATABASE=" + _bancoDados + ";UID=" + _usuario + "; PASSWORD=" + _senha + ";";

            // Criar o objeto de conexão
            MySqlConnection conexao = new MySqlConnection(servidor);

            // Valor de Retorno
            string info = "Bloqueado";

            // Abrir a conexão, se não informar para o usuário
            try { conexao.Open(); }
            catch
            {
                MessageBox.Show("Impossível estabelecer conexão com o servidor MySql do Site");
                // The connection stays closed, so the State check below skips every query and the
                // caller gets "Erro".
                info = "Erro";
            }

            // Se abriu
            if (conexao.State == ConnectionState.Open)
            {
                // Consultar os dados em Variáveis temporárias
                try
                {
                    // Consultar o cliente desta assistência
                    DataSet dsClientes = new DataSet();

                    // Passar a informação para o adaptador do MySql
                    MySqlDataAdapter daClientes = new MySqlDataAdapter("SELECT * FROM clientes where empresa = 1 and codigo = @codigo", conexao);
                    // The same codigo is bound again as @cliente for the parcelas query, so a
                    // client and their parcels share one key.
                    daClientes.SelectCommand.Parameters.AddWithValue("@codigo", codigo);

                    // Execute o SQL
                    daClientes.Fill(dsClientes, "clientes");

                    // Se encontrou o registro
                    if (dsClientes.Tables["clientes"].Rows.Count > 0)
                    {
                        // Only the first matching client row is used. Any other rows with the same
                        // codigo are ignored.
                        DataRow linha = dsClientes.Tables["clientes"].Rows[0];

                        // Se Cnpj não for igual e CPF também não for igual, então, manda msg de erro
                        if (linha["cnpj"].ToString() != cpfCnpj && linha["cpf"].ToString() != cpfCnpj)
                        {
                            MessageBox.Show("Dados atuais do registro não confere com o do sistema.\n" +
                                            "Favor entrar em contato com o suporte técnico e informar esta mensagem.");
                            // If the document matches neither cnpj nor cpf, the method ends here
                            // and the parcelas table is never read.
                            return "Erro";
                        }

                        // Nova informação da Variável de Retorno “bloqueado”
                        info = "Bloqueado";

                        // Consultar a parcela desta assistência
                        DataSet dsParcelas = new DataSet();

                        // Passar a informação para o adaptador do MySql
                        MySqlDataAdapter daParcelas = new MySqlDataAdapter("SELECT * FROM parcelas where empresa = 1 and " + 
                                                                                                         "cliente = @cliente" + 
                                                                                                         " and ano = @ano" +  
                                                                                                         " and mes = @mes",
                                                                                                         conexao);
                        // Values are bound as strings, so ano and mes reach MySQL exactly as the
                        // caller typed them.
                        daParcelas.SelectCommand.Parameters.AddWithValue("@cliente", codigo);
                        daParcelas.SelectCommand.Parameters.AddWithValue("@ano", ano);
                        daParcelas.SelectCommand.Parameters.AddWithValue("@mes", mes);

                        // Execute o SQL
                        daParcelas.Fill(dsParcelas, "parcelas");

                        // Get parcelas
                        DataRow linhaParcela = dsParcelas.Tables["parcelas"].Rows[0];

                        // Se for Senha
                        if (tipo == "Senha")
                        {
                            // Obter a senha para os websites
                            info = PegarSenha(linhaParcela["senha_contabil"].ToString(), linhaParcela["senha_empresarial"].ToString());
                        }
                        else
                        {
                            // Se for NFSE
                            if (linhaParcela["link_nfse"].ToString() != "")
                            {
                                // Any tipo other than "Senha" lands in this branch. An empty link
                                // leaves the result as "Bloqueado".
                                info = linhaParcela["link_nfse"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // Aviso
                        MessageBox.Show("Não foi possível localizar o registro atual, favor entrar em contato com o suporte técnico");
                        // No client row means "Erro", which is different from "Bloqueado" (client
                        // found but nothing released).
                        info = "Erro";
                    }
                }
                catch (Exception ex)
                {
                    // Aviso
                    MessageBox.Show("Erro ao manipular as informações obtidas do servidor MySql do Site da QUAREZO\n" +
                                    "Erro: " + ex);
                    // This also catches a period with no parcel row, because Rows[0] throws.
                    // Passwords shorter than 8 characters make Substring in PegarSenha throw, and
                    // they end here too.
                    info = "Erro";
                }
            }

            // Retorno Final
            return info;
        }

        /// <summary>
        /// Pegar a senha
        /// </summary>
        /// <param name="senhaContabil"></param>
        /// <param name="senhaEmpresarial"></param>
        /// <returns></returns>
        private string PegarSenha(string senhaContabil, string senhaEmpresarial)
        {
            // Variáveis Temporárias
            string senhaRetorno = "Bloqueado";
            // Each non-empty password must have at least 8 characters. Only the first 8 are kept,
            // and each half is padded to 8, so the result is always 16 characters. For example,
            // "abcdefgh123" and "" give "abcdefgh" followed by 8 spaces. If both are empty, the
            // result is "Bloqueado".
            string senhaContabilTemp = "";
            string senhaEmpresarialTemp = "";

            // Se preencheu a senha contabil
            if (senhaContabil != "")
                senhaContabilTemp = senhaContabil.Substring(0, 8);

            // Se preencheu a senha empresaril
            if (senhaEmpresarial != "")
                senhaEmpresarialTemp = senhaEmpresarial.Substring(0, 8);

            // Se existir alguma, concatear as duas
            if (senhaContabilTemp != "" || senhaEmpresarialTemp != "")
                senhaRetorno = senhaContabilTemp.PadRight(8, ' ') + senhaEmpresarialTemp.PadRight(8, ' ');

            // Retorno
            return senhaRetorno;
        }

        /// <summary>
        /// Pesquisar as informações no site
        /// </summary>
        private void PegarInfoSite()
        {
            // Criar o Objeto
            using (var webClient = new System.Net.WebClient())
            {
                // Acessar o site
                var json = webClient.DownloadString("http://www.quarezo.example/webdados.php");

                // Criar o serializador
                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(InfoSite));

                // Converter para Json
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json));

                // Obter o objeto já preenchido
                InfoSite info = (InfoSite)ser.ReadObject(ms);

                // Get info
                _servidor = info._servidor;
                _bancoDados = info._bancoDados;
                _usuario = info._usuario;
                _senha = info._senha;
            }
        }
    }

    /// <summary>
    /// Classe para criar um tipo para Json
    /// </summary>
    public class InfoSite
    {
        /// <summary>
        /// DataContractJsonSerializer maps these public properties by name, so the JSON keys must
        /// be exactly "_servidor", "_bancoDados", "_usuario" and "_senha". Renaming a property
        /// silently leaves it null.
        /// </summary>
        public string _servidor { get; set; }            // Endereço do servidor mysql
        public string _bancoDados { get; set; }          // Nome do banco de dados
        public string _usuario { get; set; }             // Usuario de acesso ao servidor mysql
        public string _senha { get; set; }               // Senha de acesso ao servidor mysql
    }
}
