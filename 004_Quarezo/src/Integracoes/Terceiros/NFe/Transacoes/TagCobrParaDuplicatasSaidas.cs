/*
 * Turns the billing installments of a parsed electronic invoice, held as a dynamic JSON tree, into
 * DuplicataSaida records appended to the shared DuplicatasSaidas.Registros list. Each installment
 * gets the invoice number, series and model, a reformatted due date and amount, and the
 * counterparty tax id. It then takes its fiscal code from the matching record in
 * NotasSaidas.Registros, so those records must be loaded before Transferir runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

// PLATAFORMA :

// SEFAZ :
using Quarezo.Integracoes.Terceiros.NFe.Transacoes;
using Newtonsoft.Json.Linq;

using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
    public static class TagCobrParaDuplicatasSaidas
    {
        public static void Transferir(dynamic conteudoDinamico, string tipoEmissao)
        {
            // An invoice without COBR, or with COBR but no DUP, adds no records.
            if (conteudoDinamico.NFE.INFNFE.COBR != null)
            {
                if (conteudoDinamico.NFE.INFNFE.COBR.DUP != null)
                {
                    String jsonColecao = conteudoDinamico.NFE.INFNFE.COBR.DUP.ToString();

                    // A single installment arrives as a JSON object instead of an array, so
                    // wrapping it in brackets lets one loop handle both cases.
                    if (conteudoDinamico.NFE.INFNFE.COBR.DUP.GetType() != typeof(JArray))
                    {
                        jsonColecao = "[" + jsonColecao + "]";
                    }

                    JArray listaDeDuplicatasParseadas = JArray.Parse(jsonColecao);

                    // Counts from 1 across the installments of this invoice, so the third
                    // installment gets Desdobramento "3".
                    int contadorDeDesdobramento = 0;

                    foreach (

                        dynamic itemJson in listaDeDuplicatasParseadas)
                    {
                        DuplicataSaida duplicataSaida = new DuplicataSaida();
                        contadorDeDesdobramento = contadorDeDesdobramento + 1;

                        duplicataSaida.CodigoDaEmpresa = "";
                        duplicataSaida.DocumentoInicial = conteudoDinamico.NFE.INFNFE.IDE.NNF;

                        // NNF "123" becomes "000000123"; the note lookup below compares this value
                        // by exact string equality.
                        duplicataSaida.DocumentoInicial = duplicataSaida.DocumentoInicial.PadLeft(9, '0');

                        // This value is also part of the note lookup key.
                        duplicataSaida.DocumentoFinal = "0";

                        // Without DVENC the due date stays unset.
                        if (itemJson.DVENC != null)
                        {
                            string dataReceiver = itemJson.DVENC;

                            // A value that already contains a slash is kept unchanged. Any other
                            // value is parsed with Convert.ToDateTime under the current culture
                            // and rewritten as dd/MM/yyyy.
                            if (dataReceiver.IndexOf("/") != -1)
                            {
                                duplicataSaida.DataVencimento = itemJson.DVENC;

                            }
                            else
                            {
                                DateTime dv = Convert.ToDateTime(itemJson.DVENC);
                                duplicataSaida.DataVencimento = dv.ToString("dd/MM/yyyy");
                                
                            }

                        }


                        // An amount of "150.75" is stored as "150,75", and a missing amount is
                        // stored as "0".
                        duplicataSaida.ValorDuplicata = TocarPontoDecimalParaVirgula(itemJson.VDUP);

                        // Emission type "0" takes the counterparty from the issuer, any other
                        // value from the recipient; the company tax id wins over the individual
                        // one when present; a CPF is padded to 14 digits, the key of the notes.
                        if (tipoEmissao == "0")
                        {

                            if (conteudoDinamico.NFE.INFNFE.EMIT.CNPJ != null)
                            {
                                duplicataSaida.Destinatario = conteudoDinamico.NFE.INFNFE.EMIT.CNPJ;
                            }
                            else
                            {
                                duplicataSaida.Destinatario = conteudoDinamico.NFE.INFNFE.EMIT.CPF;
                            }

                        }
                        else
                        {

                            if (conteudoDinamico.NFE.INFNFE.DEST.CNPJ != null)
                            {
                                duplicataSaida.Destinatario = conteudoDinamico.NFE.INFNFE.DEST.CNPJ;
                            }
                            else
                            {
                                duplicataSaida.Destinatario = conteudoDinamico.NFE.INFNFE.DEST.CPF;
                            }
                        }
                        // A missing tax id becomes fourteen zeros, and an eleven-digit CPF gets
                        // three leading zeros.
                        duplicataSaida.Destinatario = (duplicataSaida.Destinatario ?? "").Trim().PadLeft(14, '0');

                        duplicataSaida.ExportarCaixa = "S";
                        duplicataSaida.Observacao = "";
                        duplicataSaida.TipoTitulo = "00";
                        duplicataSaida.Desdobramento = contadorDeDesdobramento.ToString();
                        duplicataSaida.Modelo = "55";


                        duplicataSaida.Serie = conteudoDinamico.NFE.INFNFE.IDE.SERIE;

                        // A note matches only when the client tax id, first and last document
                        // numbers, model and series all match.
                        IEnumerable<NotaSaida> NotasSaidas = Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura.NotasSaidas.Registros.Where(s => s.CNPJ_CPF_Cliente == duplicataSaida.Destinatario && s.DocumentoInicial == duplicataSaida.DocumentoInicial && s.DocumentoFinal == duplicataSaida.DocumentoFinal && s.Modelo == duplicataSaida.Modelo && s.Serie == duplicataSaida.Serie);



                        // With several matches the last one's code wins; with none, CodigoFiscal
                        // stays unset.
                        foreach (NotaSaida ns in NotasSaidas)
                        {
                            // Dots are removed, then four characters are taken starting from the
                            // second.
                            duplicataSaida.CodigoFiscal = ns.CodigoFiscal.Replace(".", "").Substring(1, 4);
                        }


                        duplicataSaida.PrestServ = "Não";

                        DuplicatasSaidas.Registros.Add(duplicataSaida);
                    }
                }
            }
        }

        /// <summary>
        /// Returns "0" for null; otherwise converts the dynamic value to a string and replaces
        /// every dot with a comma.
        /// </summary>
        private static string TocarPontoDecimalParaVirgula(dynamic texto)
        {
            string resultado;
            if (texto == null)
            {
                resultado = "0";
            }
            else
            {
                resultado = texto;
            }
            return resultado.Replace('.', ',');
        }
    }
}
