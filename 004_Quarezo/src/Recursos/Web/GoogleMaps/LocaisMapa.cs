/*
 * Keeps one shared static list of map places. AdicionarInformacoes copies the given address fields
 * into a LocalMapa, fills in missing coordinates from Geocodificacao, and appends the place only
 * if it ends up with a latitude. The page builders then serialize this list.
 */
using System.Collections.Generic;

namespace Quarezo.Recursos.Web.GoogleMaps
{
    public static class LocaisMapa
    {
        #region Coleção
        /// <summary>
        /// Shared by every caller. Entries accumulate across calls, and nothing in these files
        /// removes them.
        /// </summary>
        public static List<LocalMapa> Locais = new List<LocalMapa>();  
        #endregion

        #region Métodos
        public static void AdicionarInformacoes(string nome, 
                                                string endereco, 
                                                string numero, 
                                                string bairro,
                                                string cep,
                                                string cidade, 
                                                string estado, 
                                                string fone, 
                                                string latitude, 
                                                string longitude)
        {
            LocalMapa localMapa = new LocalMapa();
            localMapa.nome = nome;
            localMapa.endereco = endereco;
            localMapa.numero = numero;
            localMapa.bairro = bairro;
            localMapa.cep = cep;
            localMapa.cidade = cidade;
            localMapa.estado = estado;
            localMapa.fone = fone;
            localMapa.latitude = latitude;
            localMapa.longitude = longitude;
            // Only an empty latitude string triggers the lookup. When it does, the longitude
            // argument is replaced too, even if one was given.
            if (localMapa.latitude == "")
            {
                Geocodificacao.Codificar(endereco, numero, bairro, cep, cidade, estado);
                localMapa.latitude = Geocodificacao.Latitude;
                localMapa.longitude = Geocodificacao.Longitude;
            }                
            // A place whose latitude is still an empty string after the lookup is not added.
            if(localMapa.latitude != "")
            {
                Locais.Add(localMapa);
            }          
            
        }
        #endregion
    }
}
