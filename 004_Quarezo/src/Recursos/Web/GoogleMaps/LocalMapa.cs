/*
 * Holds the name, address parts, phone and coordinates of one map place as strings, each behind a
 * plain get/set property. LocaisMapa fills instances and keeps them in its list. The page builders
 * serialize that list to JSON for the map script.
 */
namespace Quarezo.Recursos.Web.GoogleMaps
{
    /// <summary>
    /// Newtonsoft serializes the public properties, so their lowercase names become the JSON keys
    /// that the page script reads as lista_locais[i].nome and so on. Renaming a property breaks
    /// that script.
    /// </summary>
    public class LocalMapa
    {
        #region Variáveis de Coleção
        /// <summary>
        /// Backing fields, one per property. They start null, so a property that is never set
        /// serializes as null rather than as an empty string.
        /// </summary>
        string nomeLocal;
        string enderecoLocal;
        string numeroLocal;
        string bairroLocal;
        string cepLocal;
        string cidadeLocal;
        string estadoLocal;
        string foneLocal;
        string latitudeLocal;
        string longitudeLocal;
        #endregion
        #region Métodos de Acesso
        public string nome
        {
            get
            {
                return nomeLocal;
            }
            set {
                nomeLocal = value;
            }                 
        }
        public string endereco
        {
            get
            {
                return enderecoLocal;
            }
            set
            {
                enderecoLocal = value;
            }
        }
        public string numero
        {
            get
            {
                return numeroLocal;
            }
            set
            {
                numeroLocal = value;
            }
        }
        public string bairro
        {
            get
            {
                return bairroLocal;
            }
            set
            {
                bairroLocal = value;
            }
        }
        public string cep
        {
            get
            {
                return cepLocal;
            }
            set
            {
                cepLocal = value;
            }
        }
        public string cidade
        {
            get
            {
                return cidadeLocal;
            }
            set
            {
                cidadeLocal = value;
            }
        }
        public string estado
        {
            get
            {
                return estadoLocal;
            }
            set
            {
                estadoLocal = value;
            }
        }
        public string fone
        {
            get
            {
                return foneLocal;
            }
            set
            {
                foneLocal = value;
            }
        }

        /// <summary>
        /// Coordinates are kept as text. LocaisMapa treats an empty latitude as not yet located,
        /// and the online map script passes both strings to google.maps.LatLng.
        /// </summary>
        public string latitude
        {
            get
            {
                return latitudeLocal;
            }
            set
            {
                latitudeLocal = value;
            }
        }

        public string longitude
        {
            get
            {
                return longitudeLocal;
            }
            set
            {
                longitudeLocal = value;
            }
        }
        #endregion
       
    }
}
