/*
 * Reads each NFe XML file in ArquivosXMLs.Arquivos and keeps only notes where the company document
 * is the issuer or the recipient. Gerar empties the shared static registries, calls NFe for each
 * file, drops the files NFe rejected, then runs each text-file writer. NFe strips quotes from the
 * XML, turns it into upper-cased JSON read dynamically, and chooses the entry or exit branch from
 * issuer, recipient and TPNF.
 */
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Quarezo.Integracoes.Sistemas.EscritaFiscal;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.LayoutTXT;
using Quarezo.Integracoes.Sistemas.EscritaFiscal.Estrutura;

namespace Quarezo.Integracoes.Terceiros.NFe.Transacoes
{
	public class Arquivos
	{
		public static void Gerar()
		{
			List<string> Excluir = new List<string>();

			// ### LIMPANDO OS REGISTROS ISF ###
			Clientes.Registros.Clear();
			Fornecedores.Registros.Clear();
			Produtos.Registros.Clear();
			NotasEntradas.Registros.Clear();
			NotasSaidas.Registros.Clear();
			ItensEntradas.Registros.Clear();
			ItensSaidas.Registros.Clear();
			DuplicatasEntradas.Registros.Clear();
			DuplicatasSaidas.Registros.Clear();
			ProdutosFavorecidos.Registros.Clear();
			BasesCalculos.Registros.Clear();

			int Contador = 0;
			foreach (string ArquivoNFe in ArquivosXMLs.Arquivos)
			{
				Contador++;
				if (!NFe(ArquivoNFe))
					Excluir.Add(ArquivoNFe);

				// Only BasesCalculos is emptied after each note, so its totals cover one file at a
				// time; the other registries are cleared once, before the loop.
				BasesCalculos.Registros.Clear();		// ### LIMPA OS VALORES TOTAIS ### 
			}

			// Rejected files are collected during the loop and removed afterwards, so
			// ArquivosXMLs.Arquivos is not changed while it is being enumerated.
			foreach (string Remover in Excluir)
				ArquivosXMLs.Arquivos.Remove(Remover);

            // The writers run only after every file has gone through NFe.
            ArquivoClientes.Gerar(@"C:\QUAREZO\OUTROS\CLIENTE.TXT");
            ArquivoFornecedores.Gerar(@"C:\QUAREZO\OUTROS\FORNECEDOR.TXT");
            ArquivoProdutos.Gerar(@"C:\QUAREZO\OUTROS\PRODUTO.TXT");
            ArquivoItensEntradas.Gerar(@"C:\QUAREZO\OUTROS\ITEMENTRADA.TXT");
            ArquivoItensSaidas.Gerar(@"C:\QUAREZO\OUTROS\ITEMSAIDA.TXT");
            ArquivoDuplicatasEntradas.Gerar(@"C:\QUAREZO\OUTROS\DUPENTRADA.TXT");
            ArquivoDuplicatasSaidas.Gerar(@"C:\QUAREZO\OUTROS\DUPSAIDA.TXT");
            ArquivoNotasEntradas.Gerar(@"C:\QUAREZO\OUTROS\ENTRADA.TXT");
            ArquivoNotasSaidas.Gerar(@"C:\QUAREZO\OUTROS\SAIDA.TXT");
            ArquivoProdutosFavorecidos.Gerar(@"C:\QUAREZO\OUTROS\PRODFAV.TXT");
		}

        /// <summary>
        /// Método que transforma o conteúdo XML da NFe em JSON, manipula e envia para o EscritaFiscal
        /// </summary>
        /// <param name="arquivoNFe">Arquivo da NFe</param>
        private static bool NFe(string arquivoNFe)
		{

			// ### CRIANDO OBJETO XML DO ARQUIVO ###
			XmlDocument objXmlDocument = new XmlDocument();
			objXmlDocument.Load(arquivoNFe);

			// ### TRANSFORMANDO O XML EM JSON ###
			XmlNodeList objNFe			= objXmlDocument.GetElementsByTagName("NFe");

			// Quotes are stripped from every product description and code, but only from the first
			// infAdFisco, infCpl and natOp and from the second xNome in document order.
			XmlNodeList objProdutos		= objXmlDocument.GetElementsByTagName("xProd");
			for (int i=0; i < objProdutos.Count; i++)
				objProdutos[i].InnerXml = objProdutos[i].InnerXml.Replace("\"", "");	// ### RETIRANDO ASPAS DIPLAS ###

			XmlNodeList objProdutosID	= objXmlDocument.GetElementsByTagName("cProd");	// ### RETIRANDO ASPAS DIPLAS ###
			for (int i=0; i < objProdutosID.Count; i++)
				objProdutosID[i].InnerXml = objProdutosID[i].InnerXml.Replace("\"", "");

			// ### RETIRANDO AS ASPAS ###
			if (objXmlDocument.GetElementsByTagName("infAdFisco").Item(0) != null)
				objXmlDocument.GetElementsByTagName("infAdFisco").Item(0).InnerXml = objXmlDocument.GetElementsByTagName("infAdFisco").Item(0).InnerXml.Replace("\"", "");

			// ### RETIRANDO AS ASPAS ###
			if (objXmlDocument.GetElementsByTagName("infCpl").Item(0) != null)
				objXmlDocument.GetElementsByTagName("infCpl").Item(0).InnerXml = objXmlDocument.GetElementsByTagName("infCpl").Item(0).InnerXml.Replace("\"", "");

			// ### RETIRANDO AS ASPAS ###
			if (objXmlDocument.GetElementsByTagName("xNome").Item(1) != null)
				objXmlDocument.GetElementsByTagName("xNome").Item(1).InnerXml = objXmlDocument.GetElementsByTagName("xNome").Item(1).InnerXml.Replace("\"", "");

			// ### RETIRANDO AS ASPAS ###
			if (objXmlDocument.GetElementsByTagName("natOp").Item(0) != null)
				objXmlDocument.GetElementsByTagName("natOp").Item(0).InnerXml = objXmlDocument.GetElementsByTagName("natOp").Item(0).InnerXml.Replace("\"", "");

			// Only the first NFe element is serialized. Upper-casing changes JSON keys as well as
			// values, which is why the lookups below use names such as NFE.INFNFE.IDE.
			string vXmlText = JsonConvert.SerializeXmlNode(objNFe[0]);
			vXmlText = vXmlText.ToUpper();

			// Upper-casing turned the JSON literal null into NULL, and ":null" restores it so
			// JObject.Parse accepts the text. Doubling backslashes turns an escaped quote \" into
			// \\", and the last Replace deletes that sequence.
			vXmlText = vXmlText.Replace(":NULL", ":null").Replace("\\", "\\\\").Replace("\\\\\"", "");

            // ### CAPTURANDO O HEADER #######################################################################
            dynamic objXml = JObject.Parse(vXmlText);
            // The issuer is taken from CNPJ, falling back to CPF when CNPJ is absent.
            string strIdNFe = objXml.NFE.INFNFE.IDE.TPNF, strIe;
            if (objXml.NFE.INFNFE.EMIT.CNPJ != null)
                strIe = objXml.NFE.INFNFE.EMIT.CNPJ;
            else
                strIe = objXml.NFE.INFNFE.EMIT.CPF;

            string vId = "";
            // A note without DEST leaves vId empty, so it can be accepted only through the issuer.
            if (objXml.NFE.INFNFE.DEST == null)
                vId = "";
            else if (objXml.NFE.INFNFE.DEST.CNPJ != null)
                vId = objXml.NFE.INFNFE.DEST.CNPJ;
            else
                vId = objXml.NFE.INFNFE.DEST.CPF;

			// ### SE EMITENTE SE ENCONTRA PARA ENTRADA ###
			if (vId == ArquivosXMLs.DoctoEmpresa || strIe == ArquivosXMLs.DoctoEmpresa)
			{
				// ### SE FOR ENTRADA #########################################
				if (ArquivosXMLs.DoctoEmpresa != strIe)
                    strIdNFe = "0";
                else
                    strIdNFe = objXml.NFE.INFNFE.IDE.TPNF;
                // Example: company is the recipient with TPNF 1, so strIdNFe is forced to "0" and
                // the entry branch gets "0". Company is the issuer with TPNF 0, so the entry
                // branch gets "1". Company is the issuer with TPNF 1, so the exit branch runs.
                if (strIdNFe == "0")
                {
                    ////### TRANSFERINDO OS DADOS DO FORNECEDOR ###
                    // The Tag*Entradas take the supplier from EMIT with "0", from DEST with "1" when
                    // the company issued the note itself.
                    strIdNFe = ArquivosXMLs.DoctoEmpresa == strIe ? "1" : "0";
                    TagEmiParaFornecedores.Transferir(objXml, strIdNFe);
                    TagDetParaItensEntradas.Transferir(objXml, strIdNFe);
                    TagNFeParaNotasEntradas.Transferir(objXml, strIdNFe);
                    TagCobrParaDuplicatasEntradas.Transferir(objXml, strIdNFe);
                } 
                // ### SE FOR SAIDA ###########################################
				else 
                {
					////### TRANSFERINDO OS DADOS DO CLIENTE ###
					TagDestParaClientes.Transferir(objXml);
					TagDetParaItensSaidas.Transferir(objXml);
					TagNFeParaNotasSaidas.Transferir(objXml);
					// In this branch strIdNFe still holds the note's TPNF value.
					TagCobrParaDuplicatasSaidas.Transferir(objXml, strIdNFe);
				}

				// true keeps the file in the list; the false below makes Gerar remove it.
				return true;
			}
			// ### SE NOAO, REMOVER O ARQUIVO ###
			else		
				return false;
		}
	}
}
