/*
 * Builds a complete HTML page that shows a set of locations as markers on a Google Map, and offers
 * a helper that calls script in a Windows Forms WebBrowser. Pagina serializes the list held in
 * LocaisMapa.Locais to JSON and embeds it in an inline script. Once the document is ready, that
 * script geocodes each location's pesquisa text in the browser and places one marker for each
 * successful lookup, with hover, click and right-click handlers. MontarMarcacao runs a script
 * function by name on a page already loaded in a given WebBrowser and reports any exception in a
 * message box.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Quarezo.Recursos.Web.GoogleMaps
{
    public static class PesquisaClientesGeo
    {
        /// <summary>
        /// Reads LocaisMapa.Locais each time it is called, so the page reflects the list's content
        /// at that moment. The returned text is self-contained except for the jQuery and Maps
        /// scripts it loads from the network.
        /// </summary>
        public static string Pagina()
        {
            // The list is serialized once here and again inside the page text, so it reaches the
            // script as a JavaScript string literal that eval turns back into an array. The script
            // reads nome, endereco, numero, bairro, cep, cidade, estado, fone and pesquisa from
            // each item, so those must be the JSON names of the item's properties.
            string jsonLocais = JsonConvert.SerializeObject(LocaisMapa.Locais);
            string retorno = "<!DOCTYPE html>\n" +
"<html>\n" +
"<head>\n" +
"   <meta charset='utf-8'>\n" +
"   <meta http-equiv='X-UA-Compatible' content='IE=edge,chrome=1'>\n" +
"   <title>EXEMPLO SISTEMAS S.A.</title>\n" +
"   <style type='text/css'>\n" +
"       body {background-color:white; margin:0px; padding:0px;}\n" +
"   </style>\n" +
"   <script src='http://ajax.googleapis.com/ajax/libs/jquery/1.9.0/jquery.min.js'></script>\n" +
"   <script src='https://maps.googleapis.com/maps/api/js?v=3.11&sensor=false' type='text/javascript'></script>\n" +
"   <script type='text/javascript'>\n" +
"       // Json com as informações de marcação\n" +
"       var jsonLocais = " + JsonConvert.SerializeObject(jsonLocais).Replace("<", "\\u003c") + ";\n" +
"       lista_locais = new Array();\n" +
"       lista_locais = eval(jsonLocais);\n" +
"       // converte o texto para exibição em HTML\n" +
"       function escaparHtml(texto) {\n" +
"           return String(texto).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/\"/g, '&quot;').replace(/'/g, '&#39;');\n" +
"       }\n" +
"       // função para a criação do mapa e as marcações\n" +
"       $(document).ready(function () {\n" +
"           // Executar\n" +
"           (function () {\n" +
"               // opções do mapa\n" +
"               var options = {\n" +
"                   zoom: 5,\n" +
"                   center: new google.maps.LatLng(-12.9306750, -49.81626940),\n" +
"                   mapTypeId: google.maps.MapTypeId.ROADMAP,\n" +
"                   mapTypeControl: true\n" +
"               };\n" +
"               // inicializar o mapa\n" +
"               var map = new google.maps.Map(document.getElementById('map_canvas'), options);\n" +
"               var gc = new google.maps.Geocoder();\n" +
"               // criar multiplas marcações\n" +
"               for (var i = 0; i < lista_locais.length; i++) {\n" +
"                 (function (i) {\n" +
"                   var nomeLocal = escaparHtml(lista_locais[i].nome);\n" +
"                   var enderecoLocal = escaparHtml(lista_locais[i].endereco);\n" +
"                   var numeroLocal = escaparHtml(lista_locais[i].numero);\n" +
"                   var bairroLocal = escaparHtml(lista_locais[i].bairro);\n" +
"                   var cepLocal = escaparHtml(lista_locais[i].cep);\n" +
"                   var cidadeLocal = escaparHtml(lista_locais[i].cidade);\n" +
"                   var estadoLocal = escaparHtml(lista_locais[i].estado);\n" +
"                   var foneLocal = escaparHtml(lista_locais[i].fone);\n" +
"                   var pesquisa = lista_locais[i].pesquisa;\n" +
"                   gc.geocode({ 'address': pesquisa }, function (res, status) {\n" +
"                       if (status == google.maps.GeocoderStatus.OK) {\n" +
"                           // inicializar marcações\n" +
"                           var marker = new google.maps.Marker({\n" +
"                               map: map,\n" +
"                               position: res[0].geometry.location,\n" +
"                               zIndex: 25\n" +
"                           });\n" +
"                           // criar janelas de informações\n" +
"                           (function (marker, i) {\n" +
"                               // Informações da janela\n" +
"                               var contentString = \"<span style='font-size:10px; font-family:Segoe UI;'>\" +\n" +
"                               \"    <b>Nome:</b> \" + nomeLocal + \"<br />\" +\n" +
"                               \"    <b>Endereço:</b> \" + enderecoLocal + \" <b>Nº:</b> \" + numeroLocal + \"<br />\" +\n" +
"                               \"    <b>Bairro:</b> \" + bairroLocal + \"<br />\" +\n" +
"                               \"    <b>CEP:</b> \" + cepLocal + \"<br />\" +\n" +
"                               \"    <b>Cidade:</b> \" + cidadeLocal + \"<br />\" +\n" +
"                               \"    <b>Estado:</b> \" + estadoLocal + \"<br />\" +\n" +
"                               \"    <b>Fone:</b> \" + foneLocal + \"<br />\" +\n" +
"                               \"</span>\"\n" +
"                               // adicionar ao evento ao entrar na marcação com o mouse\n" +
"                               google.maps.event.addListener(marker, 'mouseover', function () {\n" +
"                                   infowindow = new google.maps.InfoWindow({\n" +
"                                       content: contentString\n" +
"                                   });\n" +
"                                   infowindow.open(map, marker);\n" +
"                               });\n" +
"                               // adicionar ao evento ao sair na marcação com o mouse\n" +
"                               google.maps.event.addListener(marker, 'mouseout', function () {\n" +
"                                   infowindow.close();\n" +
"                               });\n" +
"                               // adicionar ao evento ao clicar na marcação com o mouse\n" +
"                               google.maps.event.addListener(marker, 'click', function () {\n" +
"                                   var zommMapa = map.getZoom();\n" +
"                                   map.setZoom(zommMapa + 2);\n" +
"                                   map.setCenter(marker.getPosition());\n" +
"                                   infowindow.close();\n" +
"                               });\n" +
"                               // adicionar ao evento ao dar dublo clicar na marcação com o mouse\n" +
"                               google.maps.event.addListener(marker, 'rightclick', function () {\n" +
"                                   var zommMapa = map.getZoom();\n" +
"                                   map.setZoom(zommMapa - 2);\n" +
"                                   map.setCenter(marker.getPosition());\n" +
"                                   infowindow.close();\n" +
"                               });\n" +
"                           })(marker, i);\n" +
"                       }\n" +
"                       else {\n" +
"                               alert('Erro: ' + status);\n" +
"                       }\n" +
"                   });\n" +
"                 })(i);\n" +
"               }\n" +
"           })();\n" +
"       });\n" +
"       function tamanho_mapa() {\n" +
"           document.getElementById('map_canvas').style.height = document.documentElement.clientHeight+'px';\n" +
"           document.getElementById('map_canvas').style.width = document.documentElement.clientWidth - 50 +'px';\n" +
"       }\n" +
"</script>\n" +
"</head>\n" +
"<body>\n" +
"   <div id='map_canvas' style='width: 1024px; height:728px; background-color: #fff;'></div>\n" +
"   <script type='text/javascript'>\n" +
"       tamanho_mapa();\n" +
"   </script>\n" +
"</body>\n" +
"</html>";
            // The returned page calls tamanho_mapa once, right after the map div is parsed. It
            // sets the div's height to the viewport height and its width to the viewport width
            // less 50 pixels, replacing the fixed 1024 by 728 size, and is not rerun when the
            // window changes size.
            return retorno;
        }
        /// <summary>
        /// Expects browser to hold a loaded document; the script function is looked up by name in
        /// that page at call time.
        /// </summary>
        public static void MontarMarcacao(WebBrowser browser, LocalMapa local)
        {
            try
            {
                browser.Document.InvokeScript("montarMarcacao");
            }
            catch (Exception ex)
            {
                // Any failure, including a missing document or a script error, is shown as a
                // message box instead of being thrown to the caller.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
