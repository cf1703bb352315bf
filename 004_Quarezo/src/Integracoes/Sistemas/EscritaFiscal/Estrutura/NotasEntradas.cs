/*
 * Keeps one process-wide, initially empty list of NotaEntrada records.
 */
using System.Collections.Generic;

namespace Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura
{
    public static class NotasEntradas
    {
        /// <summary>
        /// Public static and non-readonly: any caller can reassign it.
        /// </summary>
        public static List<NotaEntrada> Registros = new List<NotaEntrada>();
    }
}
