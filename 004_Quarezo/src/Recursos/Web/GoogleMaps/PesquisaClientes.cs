/*
 * Builds the HTML map page as one string for a WinForms WebBrowser. Pagina serializes the shared
 * LocaisMapa.Locais list into the page as a script literal. When Rotinas.VerificarConexaoInternet
 * returns true, it emits a page that loads jQuery, a percentage loader plugin and the Google Maps
 * script, then places one marker per place with an info window. Otherwise it returns a page that
 * only holds a centered offline message. Places must be added through LocaisMapa before Pagina is
 * called, because the list is read once at that moment. MontarMarcacao asks an already loaded
 * document to run a named script function.
 */
using System;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace Quarezo.Recursos.Web.GoogleMaps
{
    /// <summary>
    /// Kept static: all input comes from LocaisMapa.Locais and the online check, and nothing is
    /// stored between calls.
    /// </summary>
    public static class PesquisaClientes
    {
        /// <summary>
        /// Returns the complete document as one string. An empty list still yields a valid page:
        /// the script loop runs zero times and the map appears with no markers.
        /// </summary>
        public static string Pagina()
        {
           
            // Serialization happens before the connection check, so it runs on both branches.
            // Replacing '</' with '<\/' stops a value such as 'a</script>b' from ending the inline
            // script element early. Inside the JSON literal, '\/' is a valid escape, so the script
            // still reads the value as 'a</script>b'.
            string lm = JsonConvert.SerializeObject(LocaisMapa.Locais).Replace("</", "<\\/");
            
            // The check picks the branch, and only the online page embeds lm and loads remote
            // scripts. In that page the loader shows Math.round(val * 100) of a 0 to 1 progress,
            // so 0.256 shows 26. The loop passes kb / totalKb, so 3 of 12 places gives 0.25, and
            // it stops rescheduling once kb reaches totalKb.
            if(Rotinas.VerificarConexaoInternet())
            {
                // escaparHtml replaces & first and then < > " ', so 'A&<B>' shows as text, and the
                // entities it adds are not escaped again. The map div starts at 0x0, and the 256px
                // loader is centered by a top margin of half the client height minus 128, so an
                // 800px window gives 272px. The inner function receives marker and i as parameters
                // and builds contentString inside itself, so each right-click listener opens its
                // own place's details. The loader is then removed and the map resized to the full
                // client area.
                return ""+
                        "<!DOCTYPE html>\n" +
                        "<html>\n" +
                        "<head>\n" +
                            "<meta charset='utf-8'>\n" +
                            "<meta http-equiv='X-UA-Compatible' content='IE=edge,chrome=1'>\n" +
                            "<title>Example Company</title>\n" +
                            "<style type='text/css'> \n" +
                            "    body {background-color:white; margin:0px; padding:0px;}\n" +
                            "</style>\n" +
                            "<script src='https://ajax.googleapis.com/ajax/libs/jquery/1.9.0/jquery.min.js'></script>\n" +
                            "<script src='http://www.vendor.example/js/jquery.percentageloader-0.1.js'></script>\n" +
                            "<script src='https://maps.googleapis.com/maps/api/js?v=3.11&sensor=false' type='text/javascript'></script>\n" +
                            "<script type='text/javascript'>\n" +
                            "    // Json com as informações de marcação\n" +
                            "    var jsonLocais = " + lm + ";\n" +
                            "    lista_locais = new Array();\n" +
                            "    lista_locais = jsonLocais;\n" +
                            "    // função para exibir os textos como texto na janela de informações\n" +
                            "    function escaparHtml(texto) {\n" +
                            "        return String(texto).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/\"/g, '&quot;').replace(/'/g, '&#39;');\n" +
                            "    }\n" +
                            "    // função para a criação do mapa e as marcações\n" +
                            "    $(document).ready(function () {\n" +
                            "    // Redimencionar mapa para o temanho height = 0 e width = 0\n" +
                            "    document.getElementById('map_canvas').style.height = '0px';\n" +
                            "    document.getElementById('map_canvas').style.width = '0px';\n" +
                            "    // Redimencionar progress para  centro da página\n" +
                            "    var posHeight = document.documentElement.clientHeight / 2 - 128;\n" +
                            "    document.getElementById('topLoader').style.width = '256px';\n" +
                            "    document.getElementById('topLoader').style.width = '256px';\n" +
                            "    document.getElementById('topLoader').style.marginTop= posHeight + 'px';\n" +
                            "    // Executar\n" +
                            "    (function () {\n" +
                            "        // opções do mapa\n" +
                            "        var options = {\n" +
                            "            zoom: 5,\n" +
                            "            center: new google.maps.LatLng(-12.9306750, -49.81626940),\n" +
                            "            mapTypeId: google.maps.MapTypeId.ROADMAP,\n" +
                            "            mapTypeControl: true\n" +
                            "        };\n" +
                            "        // Criar o controle de progresso\n" +
                            "        var $topLoader = $('#topLoader').percentageLoader({width: 256, height: 256, controllable : true, progress : 0.5, onProgressUpdate : function(val) {\n" +
                            "            $topLoader.setValue(Math.round(val * 100.0));\n" +
                            "        }});\n" +
                            "        // opções do progresso\n" +
                            "        var topLoaderRunning = true;\n" +
                            "        $topLoader.setProgress(0);\n" +
                            "        $topLoader.setValue('0');\n" +
                            "        var kb = 0;\n" +
                            "        var totalKb = lista_locais.length;\n" +
                            "        // inicializar o mapa\n" +
                            "        var map = new google.maps.Map(document.getElementById('map_canvas'), options);\n" +
                            "        // criar multiplas marcações\n" +
                            "        for (var i = 0; i < lista_locais.length; i++) {\n" +
                            "            // Preencher o progresso\n" +
                            "            var animateFunc = function() {\n" +
                            "                kb = i;\n" +
                            "                $topLoader.setProgress(kb / totalKb);\n" +
                            "                $topLoader.setValue(kb.toString());\n" +
                            "                if (kb < totalKb) {\n" +
                            "                    setTimeout(animateFunc, 25);\n" +
                            "                } else {\n" +
                            "                    topLoaderRunning = false;\n" +
                            "                }\n" +
                            "            }\n" +
                            "            setTimeout(animateFunc, 25);\n" +
                            "            // Atribuir localização do endereço\n" +
                            "            var local_nome = lista_locais[i].nome;\n" +
                            "            var local_endereco = lista_locais[i].endereco;\n" +
                            "            var local_numero = lista_locais[i].numero;\n" +
                            "            var local_bairro = lista_locais[i].bairro;\n" +
                            "            var local_cep = lista_locais[i].cep;\n" +
                            "            var local_cidade = lista_locais[i].cidade;\n" +
                            "            var local_estado = lista_locais[i].estado;\n" +
                            "            var local_fone = lista_locais[i].fone;\n" +
                            "            var local_latitude = lista_locais[i].latitude;\n" +
                            "            var local_longitude = lista_locais[i].longitude;\n" +
                            "            // inicializar marcações\n" +
                            "            var marker = new google.maps.Marker({\n" +
                            "                position: new google.maps.LatLng(local_latitude, local_longitude),\n" +
                            "                map: map\n" +
                            "            });\n" +
                            "            // criar janelas de informações\n" +
                            "            (function (marker, i) {\n" +
                            "                // Informações da janela\n" +
                             "               var contentString =  \"<span style='font-size:12px; font-family:Segoe UI;'>\" + \n" +
                             "                                    \"<b>Nome:</b> \" + escaparHtml(local_nome) + \"<br />\" + \n" +
                             "                                    \"<b>Endereço:</b> \" + escaparHtml(local_endereco) + \" <b>Nº:</b> \" + escaparHtml(local_numero) + \"<br />\" + \n" +
                             "                                    \"<b>Bairro:</b> \" + escaparHtml(local_bairro) + \"<br />\" + \n" +
                             "                                    \"<b>CEP:</b> \" + escaparHtml(local_cep) + \"<br />\" + \n" +
                             "                                    \"<b>Cidade:</b> \" + escaparHtml(local_cidade) + \"<br />\" + \n" +
                             "                                    \"<b>Estado:</b> \" + escaparHtml(local_estado) + \"<br />\" + \n" +
                             "                                    \"<b>Fone:</b> \" + escaparHtml(local_fone) + \"<br />\" + \n" +
                             "                                \"</span>\"\n" +
                            "                // adicionar ao evento ao entrar na marcação com o mouse\n" +
                            "                google.maps.event.addListener(marker, 'rightclick', function () {\n" +
                            "                    infowindow = new google.maps.InfoWindow({\n" +
                            "                        content: contentString\n" +
                            "                    });\n" +
                            "                    infowindow.open(map, marker);\n" +
                            "                });\n" +
                            "            })(marker, i);\n" +
                            "        }\n" +
                            "        // Destroir o comtrole de progresso\n" +
                            "        obj = document.getElementById('topLoader');\n" +
                            "        document.body.removeChild(obj);\n" +
                            "        // Redimencionar o mapa para pagina cheia\n" +
                            "        document.getElementById('map_canvas').style.height = document.documentElement.clientHeight + 'px';\n" +
                            "        document.getElementById('map_canvas').style.width = document.documentElement.clientWidth + 'px';\n" +
                            "    })();\n" +
                            "});\n" +
                        "</script>\n" +
                        "</head>\n" +
                        "<body>\n" +                          
                            "  <div id='topLoader' style='width: 256px; height:256px; background-color: #fff;'></div>\n" +
                            "  <div id='map_canvas' style='width: 1024px; height:728px; background-color: #fff;'></div>\n" +
                        "</body>\n" +
                        "</html>";

            }
            else
            {
                // The offline page carries no map and no place data, only a message box. Its top
                // margin is half the client height minus 8, which is half of its 16px text line,
                // so a 600px window gives 292px; the CSS auto margin and the centered body text
                // center it horizontally.
                return "" +
                        "<!DOCTYPE html>\n" +
                        "<html>\n" +
                        "<head>\n" +
                            "<meta charset='utf-8'>\n" +
                            "<meta http-equiv='X-UA-Compatible' content='IE=edge,chrome=1'>\n" +
                            "<title>Example Company</title>\n" +
                            "<style type='text/css'> \n" +
                            "    body {background-color:#fff; margin:0px; padding:0px; text-align: center;}\n" +
                            "	 #topLoader {\n" +
                            "        margin: auto;\n" +
                            "      }\n" +
                            "</style>\n" +
                        "</head>\n" +
                        "<body>\n" +
                            "  <div id='topLoader' style='width: 256px; height: 32px; background-color: #fff; font-size:16px; font-family:Segoe UI;'>\n" +
                            "  <p style='height: 16px; margin:0px'><b>Sem conexão com a internet</b></p>\n" +
                            "  </div>\n" +
                            "  <script type='text/javascript'>\n" +
                            "		document.getElementById('topLoader').style.width = '256px';\n" +
                            "		document.getElementById('topLoader').style.width = '256px';\n" +
                            "		document.getElementById('topLoader').style.marginTop = (document.documentElement.clientHeight/2) - 8+'px';\n" +
                            "	</script>\n" +
                        "</body>\n" +
                        "</html>";
            }            
        }

        /// <summary>
        /// Calls the script function montarMarcacao by name in the document currently loaded in
        /// browser.
        /// </summary>
        public static void MontarMarcacao(WebBrowser browser, LocalMapa local)
        {
            // Any exception from the call, including one from a null Document, is shown to the
            // user in a message box instead of propagating to the caller.
            try
            {
                // InvokeScript is given no arguments, so the script function receives none.
                browser.Document.InvokeScript("montarMarcacao");
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the stack trace is not kept.
                MessageBox.Show(ex.Message);
            }          
        }
    }
}
