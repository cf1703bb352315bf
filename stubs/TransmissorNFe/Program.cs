// Stand-in do programa transmissor de NF-e (fora deste produto: assina a nota, envia a SEFAZ e
// devolve o retorno). Observa a pasta de envio e responde na pasta de retorno, pelo contrato de
// Quarezo.NFe.Envio.NFeXml.GerarXml e Quarezo.NFe.Consulta.StatusServico.Consultar:
//   <carimbo>-ped-sta.xml (consStatServ) -> <carimbo>-sta.xml (retConsStatServ, 107) ou <carimbo>-sta.err
//   <chave>-nfe.xml (NFe)                -> <chave>-procNFe.xml (nfeProc com protNFe, 100) ou <chave>-nfe.err
// Nao assina nem fala com a SEFAZ: confere o que pode conferir sozinho (XML bem formado, digito
// verificador da chave, chave igual aos campos da nota, grupos ide/emit/dest/det/total presentes).
// Um pedido que ja tem resposta na pasta de retorno nao e respondido de novo.
// Uso: TransmissorNFe.exe <pastaEnvio> <pastaRetorno>
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace TransmissorNFe
{
    static class Program
    {
        static readonly XNamespace Ns = "http://www.portalfiscal.inf.br/nfe";
        const string FalhaSchemaNFe = "225 - Rejeicao: Falha no Schema XML da NFe";

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Uso: TransmissorNFe.exe <pastaEnvio> <pastaRetorno>");
                return 1;
            }
            Directory.CreateDirectory(args[0]);
            Directory.CreateDirectory(args[1]);
            Console.WriteLine("TransmissorNFe: {0} -> {1}", args[0], args[1]);
            while (true)
            {
                foreach (string pedido in Directory.GetFiles(args[0]))
                {
                    string nome = Path.GetFileName(pedido);
                    if (nome.EndsWith("-ped-sta.xml"))
                        Responder(pedido, Path.Combine(args[1], nome.Replace("-ped-sta.xml", "-sta")), ".xml", Status);
                    else if (nome.EndsWith("-nfe.xml"))
                        Responder(pedido, Path.Combine(args[1], nome.Replace("-nfe.xml", "")), "-procNFe.xml", Nota);
                }
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Grava a resposta (base + fimRetorno) ou, na rejeicao, o texto "cStat - xMotivo" em
        /// base.err (base-nfe.err para a nota). A resposta aparece com o nome final ja completa:
        /// Directory.Move renomeia de uma vez; sob o Mono, File.Move cria o nome final e so depois
        /// apaga o .tmp, e o programa podia ler e apagar a resposta com o .tmp ainda na pasta.
        /// </summary>
        static void Responder(string pedido, string baseRetorno, string fimRetorno, Func<string, XElement> processar)
        {
            string retorno = baseRetorno + fimRetorno;
            string erro = baseRetorno + (fimRetorno == ".xml" ? ".err" : "-nfe.err");
            if (File.Exists(retorno) || File.Exists(erro))
                return;
            string destino = retorno, conteudo;
            try
            {
                conteudo = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + processar(pedido).ToString(SaveOptions.DisableFormatting);
            }
            catch (Rejeicao ex)
            {
                destino = erro;
                conteudo = ex.Message;
            }
            File.WriteAllText(destino + ".tmp", conteudo, new UTF8Encoding(false));
            Directory.Move(destino + ".tmp", destino);
            Console.WriteLine("{0} -> {1}", Path.GetFileName(pedido), Path.GetFileName(destino));
        }

        static XElement Status(string arquivo)
        {
            XElement pedido = Carregar(arquivo, "215 - Rejeicao: Falha no schema XML");
            if (pedido.Name != Ns + "consStatServ" || Valor(pedido, "xServ") != "STATUS")
                throw new Rejeicao("215 - Rejeicao: Falha no schema XML");
            return E("retConsStatServ", new XAttribute("versao", "3.10"), E("tpAmb", Valor(pedido, "tpAmb")), E("verAplic", "TransmissorNFe"), E("cStat", "107"),
                     E("xMotivo", "Servico em Operacao"), E("cUF", Valor(pedido, "cUF")), E("dhRecbto", Agora()), E("tMed", "1"));
        }

        static XElement Nota(string arquivo)
        {
            XElement nfe = Carregar(arquivo, FalhaSchemaNFe);
            XElement infNFe = nfe.Element(Ns + "infNFe");
            if (nfe.Name != Ns + "NFe" || infNFe == null || new[] { "ide", "emit", "dest", "det", "total" }.Any(grupo => infNFe.Element(Ns + grupo) == null))
                throw new Rejeicao(FalhaSchemaNFe);

            string id = (string)infNFe.Attribute("Id") ?? "";
            string chave = id.StartsWith("NFe") ? id.Substring(3) : "";
            if (chave.Length != 44 || chave.Any(c => c < '0' || c > '9') || DigitoVerificador(chave.Substring(0, 43)) != chave[43] - '0')
                throw new Rejeicao("253 - Rejeicao: Digito Verificador da chave de acesso composta invalida");

            XElement ide = infNFe.Element(Ns + "ide"), emit = infNFe.Element(Ns + "emit");
            string dhEmi = Valor(ide, "dhEmi");
            string campos = Valor(ide, "cUF") + (dhEmi.Length >= 7 ? dhEmi.Substring(2, 2) + dhEmi.Substring(5, 2) : "") + (Valor(emit, "CNPJ") + Valor(emit, "CPF")).PadLeft(14, '0')
                          + Valor(ide, "mod") + Valor(ide, "serie").PadLeft(3, '0') + Valor(ide, "nNF").PadLeft(9, '0') + Valor(ide, "tpEmis") + Valor(ide, "cNF") + Valor(ide, "cDV");
            if (campos != chave)
                throw new Rejeicao("502 - Rejeicao: Erro na Chave de Acesso - Campo Id nao corresponde a concatenacao dos campos correspondentes");

            string protocolo = "1" + Valor(ide, "cUF") + DateTime.Now.ToString("yy") + (DateTime.Now.Ticks % 10000000000L).ToString("D10");
            return E("nfeProc", new XAttribute("versao", "3.10"), nfe,
                     E("protNFe", new XAttribute("versao", "3.10"),
                       E("infProt", E("tpAmb", Valor(ide, "tpAmb")), E("verAplic", "TransmissorNFe"), E("chNFe", chave), E("dhRecbto", Agora()),
                         E("nProt", protocolo), E("cStat", "100"), E("xMotivo", "Autorizado o uso da NF-e"))));
        }

        /// <summary>Mod 11 com pesos 2 a 9 a partir da direita; resto 0 ou 1 da digito 0.</summary>
        static int DigitoVerificador(string chave)
        {
            int soma = 0;
            for (int i = 0; i < chave.Length; i++)
                soma += (chave[chave.Length - 1 - i] - '0') * (2 + i % 8);
            return soma % 11 < 2 ? 0 : 11 - soma % 11;
        }

        static XElement Carregar(string arquivo, string rejeicao)
        {
            try
            {
                return XElement.Load(arquivo);
            }
            catch (XmlException)
            {
                throw new Rejeicao(rejeicao);
            }
        }

        static XElement E(string nome, params object[] conteudo)
        {
            return new XElement(Ns + nome, conteudo);
        }

        static string Valor(XElement grupo, string nome)
        {
            return (string)grupo.Element(Ns + nome) ?? "";
        }

        static string Agora()
        {
            return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        class Rejeicao : Exception
        {
            public Rejeicao(string mensagem) : base(mensagem) { }
        }
    }
}
