/*
 * Creates one DuplicataSaida for each SPED C141 installment whose document matches an outgoing
 * C100 invoice. Each one is filled from three records: the C141 itself, that C100, and the C100's
 * 0150 participant. Transferir only reads the static Registros collections, so they must already
 * be loaded. It appends to DuplicatasSaidas.Registros without clearing it first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Terceiros.Sped.Estrutura;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC140ParaDuplicatasSaidas
    {
        public static void Transferir()
        {
            foreach (Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistroC141 registroC141 in RegistrosC141.Registros)
            {
                // Only the first C100 with the same participant, the same document number and
                // IND_OPER "1" (an outgoing operation in the SPED layout) is used. Installments
                // that have no such C100 are skipped.
                RegistroC100 registroC100 = RegistrosC100.Registros.FirstOrDefault(x => x.COD_PART == registroC141.COD_PART && x.NUM_DOC == registroC141.NUM_DOC && x.IND_OPER == "1");

                if (registroC100 != null)
                {
                    Registro0150 registro0150 = Registros0150.Registros.FirstOrDefault(x => x.COD_PART == registroC100.COD_PART);
                    Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistroC140 registroC140 = RegistrosC140.Registros.FirstOrDefault(x => x.COD_PART == registroC100.COD_PART && x.NUM_DOC == registroC141.NUM_DOC);

                    DuplicataSaida registro = new DuplicataSaida();

                    registro.CodigoDaEmpresa = "";
                    // Parsing through Int32 drops any leading zeros before padding, so "000123"
                    // becomes "000000123". A non-numeric or out-of-range number throws.
                    registro.DocumentoInicial = Convert.ToInt32(registroC141.NUM_DOC).ToString().PadLeft(9, '0');
                    registro.DocumentoFinal = "0";
                    // DT_VCTO is read as eight characters in day, month, year order, and a slash
                    // is inserted after the second and fourth characters.
                    registro.DataVencimento = registroC141.DT_VCTO.Substring(0, 2) + "/" + registroC141.DT_VCTO.Substring(2, 2) + "/" + registroC141.DT_VCTO.Substring(4, 4);
                    registro.ValorDuplicata = registroC141.VL_PARC;                    
                    // The trimmed CNPJ and CPF are joined and left-padded with zeros to 14
                    // characters, so an 11-digit CPF with an empty CNPJ gets three leading zeros.
                    registro.Destinatario = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14, '0');
                    registro.ExportarCaixa = "S";
                    registro.Observacao = "";
                    registro.TipoTitulo = "00";
                    registro.Desdobramento = registroC141.NUM_PARC;
                    registro.Modelo = registroC100.COD_MOD;
                    registro.Serie = registroC100.SER;
                    registro.CodigoFiscal = PrimeiroCFOPItens.Pegar(registroC100.COD_PART, registroC100.NUM_DOC, "SPED");
                    registro.PrestServ = "Não";

                    DuplicatasSaidas.Registros.Add(registro);
                }
            }
        }
    }
}
