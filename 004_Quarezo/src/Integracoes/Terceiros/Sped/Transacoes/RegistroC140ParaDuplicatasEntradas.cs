/*
 * Turns each C141 installment row into a DuplicataEntrada and appends it to the shared
 * DuplicatasEntradas list. This happens only when a C100 document with the same participant and
 * number has IND_OPER "0", the entry indicator in the SPED layout. The supplier comes from the
 * 0150 participant row and the fiscal code from PrimeiroCFOPItens. The C100, C141, C170 and 0150
 * lists must therefore be loaded before Transferir runs.
 */
using System;
using System.Linq;

using Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.Sped.Transacoes
{
    public static class RegistroC140ParaDuplicatasEntradas
    {
        public static void Transferir()
        {
            foreach (var registroC141 in Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistrosC141.Registros)
            {
                var registroC100 = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistrosC100.Registros
                .FirstOrDefault(x => x.COD_PART == registroC141.COD_PART &&
                                     x.NUM_DOC == registroC141.NUM_DOC &&
                                     x.IND_OPER == "0");

                if (registroC100 != null)
                {
                    var registro0150 = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.Registros0150.Registros
                    .FirstOrDefault(x => x.COD_PART == registroC100.COD_PART);

                    var registroC140 = Quarezo.Integracoes.Terceiros.Sped.Estrutura.Vs106.RegistrosC140.Registros
                    .FirstOrDefault(x => x.COD_PART == registroC100.COD_PART && x.NUM_DOC == registroC141.NUM_DOC);

                    var registro = new DuplicataEntrada();

                    registro.CodigoDaEmpresa = "";
                    // NUM_DOC must parse as an Int32. Leading zeros are dropped and the number is
                    // padded back to nine digits, so "00123" becomes "000000123".
                    registro.Documento = Convert.ToInt32(registroC141.NUM_DOC).ToString().PadLeft(9, '0');
                    registro.Desdobramento = "0";
                    // DT_VCTO needs at least eight characters: characters 0-1, 2-3 and 4-7 are
                    // joined with slashes.
                    registro.DataVencimento = registroC141.DT_VCTO.Substring(0, 2) + "/" + registroC141.DT_VCTO.Substring(2, 2) + "/" + registroC141.DT_VCTO.Substring(4, 4);
                    registro.ValorDuplicata = registroC141.VL_PARC;
                    // Joins the trimmed CNPJ and CPF and left-pads the result with zeros to 14, so
                    // an 11-digit CPF on its own gains three leading zeros.
                    registro.Forneced = (registro0150.CNPJ.Trim() + registro0150.CPF.Trim()).PadLeft(14,'0');
                    registro.ExportarCaixa = "S";
                    registro.Observacao = "";
                    registro.TipoTitulo = "00";
                    registro.DesdobramentoDUP = registroC141.NUM_PARC;
                    registro.Modelo = registroC100.COD_MOD;
                    registro.Serie = registroC100.SER;
                    registro.CodigoFiscal = PrimeiroCFOPItens.Pegar(registroC100.COD_PART, registroC100.NUM_DOC, "SPED");

                    DuplicatasEntradas.Registros.Add(registro);
                }
            }
        }
    }
}
