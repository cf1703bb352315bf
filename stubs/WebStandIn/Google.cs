using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace WebStandIn
{
    /// <summary>
    /// Geocodificacao (maps.googleapis.com/maps/api/geocode/json): procura o endereco pedido na
    /// tabela dados/google/enderecos.csv (chave;latitude;longitude, a chave e um CEP ou um trecho do
    /// endereco) e responde o primeiro que o endereco contiver, ou ZERO_RESULTS.
    /// </summary>
    public static class Google
    {
        public static Resposta Atender(Requisicao req)
        {
            if (req.Caminho != "/maps/api/geocode/json")
                return null;
            var endereco = (req.Campo("address") ?? "").ToUpperInvariant();
            var linha = File.ReadAllLines(Path.Combine(Servidor.PastaDados, "google", "enderecos.csv"))
                .Select(l => l.Split(';'))
                .FirstOrDefault(c => c.Length == 3 && endereco.Contains(c[0].ToUpperInvariant()));
            if (linha == null)
                return Resposta.Texto("{\"status\":\"ZERO_RESULTS\",\"results\":[]}", "application/json");
            return Resposta.Texto(string.Format(CultureInfo.InvariantCulture,
                "{{\"status\":\"OK\",\"results\":[{{\"geometry\":{{\"location\":{{\"lat\":{0},\"lng\":{1}}}}}}}]}}",
                linha[1], linha[2]), "application/json");
        }
    }
}
