/*
 * Static helpers for formatting text. They remove accents, build fixed-width text and numeric
 * fields, map a code's two-digit prefix to a state abbreviation, and check connectivity by pinging
 * two hosts. The methods share no state and can be called in any order. FixarTamanhoString and
 * FixarTamanhoDecimal are extension methods on string.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Quarezo
{
    public static class Rotinas
    {
        /// <summary>
        /// Runs twelve regex replacements in sequence, each mapping one set of accented letters to
        /// its plain letter in the same case. The ordinal marks ª and º become a and o. Letters
        /// outside these sets, such as ü or ñ, pass through unchanged, and a null argument makes
        /// Regex.Replace throw ArgumentNullException.
        /// </summary>
        public static string RemoverAcentos(string strcomAcentos)
        {
            string str = strcomAcentos;
            str = (Regex.Replace(str, "[áàâãª]", "a"));
            str = (Regex.Replace(str, "[ÁÀÂÃ]", "A"));
            str = (Regex.Replace(str, "[éèê]", "e"));
            str = (Regex.Replace(str, "[ÉÈÊ]", "E"));
            str = (Regex.Replace(str, "[íìî]", "i"));
            str = (Regex.Replace(str, "[ÍÌÎ]", "I"));
            str = (Regex.Replace(str, "[óòôõº]", "o"));
            str = (Regex.Replace(str, "[ÓÒÔÕ]", "O"));
            str = (Regex.Replace(str, "[úùû]", "u"));
            str = (Regex.Replace(str, "[ÚÙÛ]", "U"));
            str = (Regex.Replace(str, "[ç]", "c"));
            str = (Regex.Replace(str, "[Ç]", "C"));        
            return str;
        }


        /// <summary>
        /// Retorna valor passado de acordo com a medida de caracteres definida.
        /// </summary>
        /// <param name="texto">Texto a ser processado.<br/>
        /// Se passar null, retorna texto em branco.<br/>
        /// Se o tamanho do texto for maior que o tamanho definido, ocorre um Substring.
        /// </param>
        /// <param name="tamanho">Medida para extrair os caracteres desejados do texto passado.</param>
        public static string FixarTamanhoString(this string texto, int tamanho)
        {
            // The result is exactly tamanho characters long. For example, "abc" with 5 gives "abc
            // " and "abcdef" with 4 gives "abcd". A negative tamanho throws
            // ArgumentOutOfRangeException from the string constructor or from Substring.
            string retorno = string.Empty;
            if (string.IsNullOrEmpty(texto))
            {
                retorno = new string(' ', tamanho);
            }
            else if (texto.Length > tamanho)
            {
                retorno = texto.Substring(0, tamanho);
            }
            else
            {
                retorno = texto.PadRight(tamanho);
            }
            return retorno;
        }

        /// <summary>
        /// Formata um valor de acordo com a medida, casas decimais e formatação desejadas.
        /// </summary>
        public static string FixarTamanhoDecimal(this string texto, int tamanho, int casasDecimais)
        {
            if (string.IsNullOrEmpty(texto))
            {
                // Null or empty input is treated as zero, so it comes out as 0 with the requested
                // decimals, padded with leading zeros.
                texto = "0";
            }

            // Both parsing and the N format follow the current culture, and the two Replace calls
            // expect a culture that groups digits with '.' and separates decimals with ','. Under
            // such a culture, "1234,5" with 2 decimals and tamanho 10 becomes 1.234,50, then
            // 1234,50, then 1234.50, then 0001234.50. Text that does not parse throws
            // FormatException.
            texto = Convert.ToDecimal(texto).ToString("N" + casasDecimais.ToString()).Replace(".", "").Replace(",", ".").PadLeft(tamanho, '0');

            string retorno;
            // After PadLeft the text is never shorter than tamanho, so PadRight changes nothing. A
            // longer value is cut from the right, so its leading digits are kept and the trailing
            // ones are lost.
            if (texto.Length > tamanho)
            {
                retorno = texto.Substring(0, tamanho);
            }
            else
            {
                retorno = texto.PadRight(tamanho);
            }

            return retorno;
        }


        public static string PegarSiglaUF(string municipio)
        {
            string ufPrestador = "";
            // The first two characters of the code select the abbreviation. An unlisted prefix
            // falls to default and yields an empty string, while a null code or one shorter than
            // two characters throws.
            switch (municipio.Substring(0, 2))
            {
                case "11": // "Rondônia";
                    ufPrestador = "RO";
                    break;
                case "12": // "Acre";
                    ufPrestador = "AC";
                    break;
                case "13": // "Amazonas";
                    ufPrestador = "AM";
                    break;
                case "14": // "Roraima";
                    ufPrestador = "RR";
                    break;
                case "15": // "Pará";
                    ufPrestador = "PA";
                    break;
                case "16": // "Amapá";
                    ufPrestador = "AP";
                    break;
                case "17": // "Tocantins";
                    ufPrestador = "TO";
                    break;
                case "21": // "Maranhão";
                    ufPrestador = "MA";
                    break;
                case "22": // "Piauí";
                    ufPrestador = "PI";
                    break;
                case "23": // "Ceará";
                    ufPrestador = "CE";
                    break;
                case "24": // "Rio Grande do Norte";
                    ufPrestador = "RN";
                    break;
                case "25": // "Paraíba";
                    ufPrestador = "PB";
                    break;
                case "26": // "Pernambuco";
                    ufPrestador = "PE";
                    break;
                case "27": // "Alagoas";
                    ufPrestador = "AL";
                    break;
                case "28": // "Sergipe";
                    ufPrestador = "SE";
                    break;
                case "29": // "Bahia";
                    ufPrestador = "BA";
                    break;
                case "31": // "Minas Gerais";
                    ufPrestador = "MG";
                    break;
                case "32": // "Espírito Santo";
                    ufPrestador = "ES";
                    break;
                case "33": // "Rio de Janeiro";
                    ufPrestador = "RJ";
                    break;
                case "35": // "São Paulo";
                    ufPrestador = "SP";
                    break;
                case "41": // "Paraná";
                    ufPrestador = "PR";
                    break;
                case "42": // "Santa Catarina";
                    ufPrestador = "SC";
                    break;
                case "43": // "Rio Grande do Sul";
                    ufPrestador = "RS";
                    break;
                case "50": // "Mato Grosso do Sul";
                    ufPrestador = "MS";
                    break;
                case "51": // "Mato Grosso";
                    ufPrestador = "MT";
                    break;
                case "52": // "Goiás";
                    ufPrestador = "GO";
                    break;
                case "53": // "Distrito Federal";
                    ufPrestador = "DF";
                    break;
                default:
                    ufPrestador = "";
                    break;
            }

            return ufPrestador;
        }


        public static bool VerificarConexaoInternet()
        {
            string[] addresses = {
                    "www.google.com",
                    "www.microsoft.com"
            };

            System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();

            int out_of_luck = 0;
            try
            {
                for (int index = 0; index < addresses.Length; index++)
                {
                    // The 10-millisecond timeout means a host that answers more slowly is counted
                    // as failed.
                    System.Net.NetworkInformation.PingReply reply = pingSender.Send(addresses[index], 10);

                    // A failed reply is counted. The method returns false when every address
                    // fails or an exception occurs.
                    if (reply.Status != System.Net.NetworkInformation.IPStatus.Success) out_of_luck++; ;
                }

            }
            catch (Exception)
            {
                // An exception from any Send ends the check with false, even if an earlier host
                // had already replied.
                return false;
            }

            // Returns true when at least one host replied: one failure gives 1 < 2, which is true,
            // and two failures give 2 < 2, which is false.
            return out_of_luck < addresses.Length;


        }
    }
}
