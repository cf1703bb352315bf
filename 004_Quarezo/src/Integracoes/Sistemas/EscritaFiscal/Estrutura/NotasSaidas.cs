/*
 * Keeps one shared, static list of NotaSaida records for any code to fill, read or clear.
 */
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    public static class NotasSaidas
    {
        public static List<NotaSaida> Registros = new List<NotaSaida>();        
    }
}
