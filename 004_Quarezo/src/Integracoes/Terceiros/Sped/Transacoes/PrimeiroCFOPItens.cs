/*
 * Finds one CFOP for a document by filtering the in-memory SPED record lists, grouping the matches
 * by CFOP and taking the lowest key in default string order. It returns an empty string when
 * nothing matches or when TIPO is neither "SPED" nor "CUPOM".
 */
using System.Linq;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class PrimeiroCFOPItens
    {
        public static string Pegar(string COD_PART, string NUM_DOC, string TIPO)
        {
            string CFOP;

            CFOP = "";
            // The SPED branch matches C170 item rows on both participant and document number. The
            // CUPOM branch below ignores COD_PART and matches C470 rows on NUM_DOC alone.
            if (TIPO == "SPED")
            {
                var resultC = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistrosC170.Registros
                .Where(s => s.COD_PART == COD_PART && s.NUM_DOC == NUM_DOC)
                    .GroupBy(s => new { s.CFOP })
                    .OrderBy(s => s.Key.CFOP);

                foreach (var x in resultC.OrderBy(s => s.Key.CFOP))
                {
                    CFOP = x.Key.CFOP;
                    break;
                }
            }

            if (TIPO == "CUPOM")
            {
                var resultC = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistrosC470.Registros
                .Where(s => s.NUM_DOC == NUM_DOC)
                    .GroupBy(s => new { s.CFOP })
                    .OrderBy(s => s.Key.CFOP);

                foreach (var x in resultC.OrderBy(s => s.Key.CFOP))
                {
                    CFOP = x.Key.CFOP;
                    break;
                }
            }

            return CFOP;
        }
    }
}
