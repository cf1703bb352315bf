/*
 * Builds another map page from the same LocaisMapa.Locais list, with no connection check. Instead
 * of using stored coordinates, its script joins each place's address fields into one query,
 * geocodes it in the browser through google.maps.Geocoder, and places a marker at the first
 * result. MontarMarcacao matches the one in PesquisaClientes.
 */
using System;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Quarezo.Recursos.Web.GoogleMaps
{
    /// <summary>
    /// Holds no state of its own, and both members have the same signatures as those in
    /// PesquisaClientes.
    /// </summary>
    public static class PesquisaClientesBackup
    {
        /// <summary>
        /// Returns one HTML string, in which only the serialized list changes between calls.
        /// </summary>
        public static string Pagina()
        {
           
            // Uses the same '</' to '<\/' escaping as the other page, so data cannot close the
            // inline script. Latitude and longitude are serialized, but this page's script builds
            // positions from the address fields instead.
            string lm = JsonConvert.SerializeObject(LocaisMapa.Locais).Replace("</", "<\\/");
            // placeAddressOnMap appends only non-empty parts: numero only after an endereco, then
            // ', ' before bairro and cidade, ' - ' before estado and a space before cep. So Rua A,
            // 10, Centro, Cidade, UF, 00000-000 gives 'Rua A, 10, Centro, Cidade - UF 00000-000'.
            // A marker with zIndex 25 is placed only when the status is OK. The function is
            // defined first, but map and gc are assigned before the loop calls it. get_Page_Height
            // runs only after the map div exists in the body, since it looks that div up by id.
            return "" +
                    "<!DOCTYPE html>\n" +
                    "<html>\n" +
                    "<head>\n" +
                        "<meta charset='UTF-8'>\n" +
                        "<title>Desenvolvido Por: Example Company</title>\n" +
                        "<style type='text/css'>\n" +
                        "    body {background-color:white; margin:0px; padding:0px;}\n" +
                        "</style>\n" +
                    
                        "<script type='text/javascript' src='http://maps.googleapis.com/maps/api/js?key=YOUR_GOOGLE_MAPS_API_KEY&sensor=true'></script>" +
                        "<script type='text/javascript'>\n" +
                        "var jsonLocais = " + lm + ";\n" +
                        "lista_locais = new Array();\n" +
			            "lista_locais = jsonLocais;\n" +       
			            "function get_Page_Height() {\n"+
				        "document.getElementById('map').style.height = document.documentElement.clientHeight;\n"+
				        "document.getElementById('map').style.width = document.documentElement.clientWidth - 50;\n"+
			        "}\n" +
                    "</script>\n" +
                    "</head>\n" +
                    "<body>\n" +
                        "<div id='map' style='width: 1024px; height: 728px;'></div>\n" +
                        "<script type='text/javascript'>\n"+
                        "get_Page_Height();\n"+
                        "function placeAddressOnMap(nome, endereco, numero, bairro, cep, cidade, estado, fone) {\n"+
                            "var pesquisa = '';\n"+
                            "if(endereco != '')\n" +
                            "{\n" +
                                "pesquisa = endereco;\n" +
                                "if(numero != '')\n" +
                                "{\n" +
                                    "pesquisa = pesquisa + ', ' + numero;\n" +
                                "}\n" +
                            "}\n" +
                            "if(bairro != '')\n" +
                            "{\n" +
                                "if(pesquisa != '')\n" +
                                "{\n" +
                                    "pesquisa = pesquisa + ', ' + bairro;\n" +
                                "}\n" +
                                "else\n" +
                                "{\n" +
                                    "pesquisa = bairro;\n" +
                                "}\n" +
                            "}\n" +
                            "if(cidade != '')\n" +
                            "{\n" +
                                "if(pesquisa != '')\n" +
                                "{\n" +
                                    "pesquisa = pesquisa + ', ' + cidade;\n" +
                                "}\n" +
                                "else\n" +
                                "{\n" +
                                    "pesquisa = cidade;\n" +
                                "}\n" +
                            "}\n" +
                            "if(estado != '')\n" +
                            "{\n" +
                                "if(pesquisa != '')\n" +
                                "{\n" +
                                    "pesquisa = pesquisa + ' - ' + estado;\n" +
                                "}\n" +
                                "else\n" +
                                "{\n" +
                                    "pesquisa = estado;\n" +
                                "}\n" +
                            "}\n" +
                            "if(cep != '')\n" +
                            "{\n" +
                                "if(pesquisa != '')\n" +
                                "{\n" +
                                    "pesquisa = pesquisa + ' ' + cep;\n" +
                                "}\n" +
                                "else\n" +
                                "{\n" +
                                    "pesquisa = cep;\n" +
                                "}\n" +
                            "}\n" +
                            "gc.geocode({'address': pesquisa}, function (res, status) {\n" +
                            "if (status == google.maps.GeocoderStatus.OK) {\n" +
                                "var companyMarker = new google.maps.Marker({\n" +
                                "position: res[0].geometry.location, \n" +
                                    "map: map, \n" +
                                    "zIndex: 25\n" +
                                "});\n" +       
                                "}\n" +
                            "});\n" +
                        "}\n" +
                        "var map = new google.maps.Map(document.getElementById('map'), {\n" +
                            "zoom: 4,\n" +
                            "center: new google.maps.LatLng(-12.9306750,-49.81626940),\n" +
                            "mapTypeId: google.maps.MapTypeId.ROADMAP\n" +
                        "});\n" +
                        "var gc = new google.maps.Geocoder();\n" +
                        "for (var i = 0; i < lista_locais.length; i++) {\n" +
                            "placeAddressOnMap(lista_locais[i].nome, lista_locais[i].endereco, lista_locais[i].numero, lista_locais[i].bairro, lista_locais[i].cep, lista_locais[i].cidade, lista_locais[i].estado, lista_locais[i].fone);\n" +
                        "}\n" +
                        "</script>\n" +
                    "</body>\n" +
                    "</html>";
        }

        /// <summary>
        /// Calls the script function montarMarcacao by name in the document currently loaded in
        /// browser.
        /// </summary>
        public static void MontarMarcacao(WebBrowser browser, LocalMapa local)
        {
            // Any failure, including a missing document, ends in a message box rather than an
            // exception for the caller.
            try
            {
                browser.Document.InvokeScript("montarMarcacao");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }          
        }
    }
}
