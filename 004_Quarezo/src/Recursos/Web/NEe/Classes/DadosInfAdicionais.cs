using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quarezo.Recursos.Web.NEe.Rotinas;

namespace Quarezo.Recursos.Web.NEe.Classes
{
    /// <summary>
    /// Informações adicionais da NF-e lidas da página: formato do DANFE, ambiente, processo e
    /// versão do processo de emissão, e as informações complementares de interesse do
    /// contribuinte. Um rótulo não encontrado deixa o valor "".
    /// </summary>
    public class DadosInfAdicionais
    {
        public DadosInfAdicionais(string site)
        {
            ObterDadosInfAdicionais(SepararInformacoes(site));
            ObterDadosComplementares(site);
        }

        public string FormatoEmissao { get; private set; } = "";
        public string Ambiente { get; private set; } = "";
        public string Processo { get; private set; } = "";
        public string Versao { get; private set; } = "";
        public string Descricao { get; private set; } = "";

        private string SepararInformacoes(string site)
        {
            try
            {
                string retorno = "";
                foreach (Match m in new Regex(RegexPadroes.SepararInfDadosInfAdinionais).Matches(site))
                {
                    retorno = m.Groups[0].Value.Trim();
                }
                return retorno;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Informações Adicionais");
                return "";
            }
        }

        private void ObterDadosInfAdicionais(string dados)
        {
            try
            {
                foreach (Match m in new Regex(RegexPadroes.ObterInfDadosInfAdinionais).Matches(dados))
                {
                    string valor = HTMLParaASCII.Converter(m.Groups[2].Value.Trim());
                    switch (m.Groups[1].Value.Trim())
                    {
                        case "Formato de Impressão DANFE":
                            FormatoEmissao = valor;
                            break;
                        case "Ambiente":
                            Ambiente = valor;
                            break;
                        // procEmi leva o valor inteiro: só o código, antes de " - descrição"
                        case "Processo":
                            Processo = valor.Split(new string[] { " - " }, StringSplitOptions.None)[0];
                            break;
                        case "Versão do Processo":
                            Versao = valor;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Dados Adicionais");
            }
        }

        /// <summary>
        /// O bloco das informações complementares começa dentro do seu próprio rótulo, onde o
        /// par rótulo/valor não casa; o par é procurado na página inteira e vale a última ocorrência.
        /// </summary>
        private void ObterDadosComplementares(string site)
        {
            try
            {
                foreach (Match m in new Regex(RegexPadroes.ObterInfDadosComplementares).Matches(site))
                {
                    Descricao = HTMLParaASCII.Converter(m.Groups[2].Value.Trim());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro: " + ex.Message, "Informações Complementares");
            }
        }
    }
}
