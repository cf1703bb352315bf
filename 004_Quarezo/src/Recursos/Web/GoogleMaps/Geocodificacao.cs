/*
 * Geocodes a postal address through the Google Maps geocoding web service and keeps the
 * coordinates in static state. Codificar joins the non-empty address parts into one query, sends
 * it as an HTTP GET, parses the JSON reply with Json.NET and writes the first result's latitude
 * and longitude into the Latitude and Longitude properties, which every caller shares and reads
 * after the call.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;


namespace Quarezo.Recursos.Web.GoogleMaps
{
    public static class Geocodificacao
    {
        /// <summary>
        /// Latitude and Longitude hold the outcome of the last Codificar call: coordinates as text
        /// on success, empty strings on failure.
        /// </summary>
        private static string _latitude;
        public static string Latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        private static string _longitude;
        public static string Longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        /// <summary>
        /// Returns true only when the service answers with status OK. Parts are appended in the
        /// order street, number, district, city, state, postal code, and each empty part is
        /// skipped.
        /// </summary>
        public static bool Codificar(string endereco, string numero, string bairro, string cep, string cidade, string estado)
        {
            string endereco_localizar = "";
            if (endereco != "")
            {
                endereco_localizar = endereco;
            }
            if (numero != "")
            {
                if (endereco_localizar != "")
                {
                    // Only the text built so far is trimmed, so trailing spaces before each comma
                    // go away; for example "Rua A " and "10" give "Rua A, 10".
                    endereco_localizar = endereco_localizar.Trim() + ", " + numero;
                }
                else
                {
                    endereco_localizar = numero;
                }
            }
            if (bairro != "")
            {
                if (endereco_localizar != "")
                {
                    endereco_localizar = endereco_localizar.Trim() + ", " + bairro;
                }
                else
                {
                    endereco_localizar = bairro;
                }
            }
            if (cidade != "")
            {
                if (endereco_localizar != "")
                {
                    endereco_localizar = endereco_localizar.Trim() + ", " + cidade;
                }
                else
                {
                    endereco_localizar = cidade;
                }
            }
            if (estado != "")
            {
                if (endereco_localizar != "")
                {
                    endereco_localizar = endereco_localizar.Trim() + ", " + estado;
                }
                else
                {
                    endereco_localizar = estado;
                }
            }
            if (cep != "")
            {
                if (endereco_localizar != "")
                {
                    endereco_localizar = endereco_localizar.Trim() + ", " + cep;
                }
                else
                {
                    endereco_localizar = cep;
                }
            }
            if (endereco_localizar != "")
            {
                // EscapeDataString percent-encodes the commas and spaces of the joined address so
                // it fits in the query string.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://maps.googleapis.com/maps/api/geocode/json?address=" + Uri.EscapeDataString(endereco_localizar) + "&sensor=true");
                StreamReader sr = new System.IO.StreamReader(request.GetResponse().GetResponseStream());
                string retorno = sr.ReadToEnd();
                request.GetResponse().GetResponseStream().Close();
                sr.Close();
                sr = null;
                // verificar as informações recebidas
                dynamic jsonResult = Newtonsoft.Json.Linq.JObject.Parse(retorno);
                // On OK only the first entry of results is used, and the dynamic lat and lng
                // tokens are converted to strings on assignment.
                if (jsonResult["status"] == "OK")
                {
                    // Extraindo Lat y Lng
                    Latitude = jsonResult["results"][0]["geometry"]["location"]["lat"];
                    Longitude = jsonResult["results"][0]["geometry"]["location"]["lng"];
                    return true;
                }
                else
                {
                    Latitude = "";
                    Longitude = "";
                    return false;
                }
            }
            else
            {
                // With every part empty no request is made and the coordinates are cleared.
                Latitude = "";
                Longitude = "";
                return false;
            }
        }
    }
}
