/*
 * Handles certificates from the current user's personal store for eSocial XML: choosing one
 * through a dialog, reading its expiry date and adding an enveloped XML-DSig signature to a file.
 * Certificates are looked up by subject distinguished name, and a non-empty static
 * CertificadoSalvo takes precedence over the certificate passed to AssinarXML. CertificadoDigital
 * receives the choice made in SelecionarCertificado and can be passed on to AssinarXML. AssinarXML
 * reports its outcome through Mensagem and returns an empty string on every failure path.
 */
using System;

using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    /// <summary>
    /// Classe responsável por realizar a assinatura Digital
    /// do eSocial
    /// </summary>
    public class Assinatura
    {
        /// <summary>
        /// Static, so it is shared by every instance. When non-empty it overrides the pCertificado
        /// argument of AssinarXML.
        /// </summary>
        private static string _certificadoSalvo;
        private X509Certificate2 _certificadoDigital;
        /// <summary>
        /// Holds the latest status text. AssinarXML sets the success text first and replaces it on
        /// each failure branch.
        /// </summary>
        private string _Mensagem;

        /// <summary>
        /// Certificado Digital
        /// </summary>
        public static string CertificadoSalvo
        {
            get { return _certificadoSalvo; }
            set { _certificadoSalvo = value; }
        }

        /// <summary>
        /// Certificado Digital
        /// </summary>
        public X509Certificate2 CertificadoDigital
        {
            get { return _certificadoDigital; }
            set { _certificadoDigital = value; }
        }

        /// <summary>
        /// Mensagem
        /// </summary>
        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }

        /// <summary>
        /// Pesquisa os certificados digitais disponíveis.
        /// </summary>
        /// <returns>true - Encontrado certificados digitais</returns>
        public bool SelecionarCertificado()
        {
            try
            {
                //
                // Este código abaixo busca pelos certificados digitais disponíveis
                //
                X509Certificate2 vCertificado = new X509Certificate2();
                // "MY" is the personal certificate store. OpenExistingOnly opens it without
                // creating it.
                X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);

                X509Certificate2Collection collection = (X509Certificate2Collection)store.Certificates;
                X509Certificate2Collection collection1 = (X509Certificate2Collection)collection.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
                // The picker lists certificates from the whole store that carry the
                // DigitalSignature key usage. The false argument includes them without requiring
                // chain validation.
                X509Certificate2Collection collection2 = (X509Certificate2Collection)collection.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
                // Shows a modal selection dialog. Cancelling it yields an empty collection, which
                // is handled below.
                X509Certificate2Collection scollection = X509Certificate2UI.SelectFromCollection(collection2, "Certificado(s) Digital(is) disponível(is)", "Selecione o certificado digital para uso no aplicativo", X509SelectionFlag.SingleSelection);
                if (scollection.Count == 0)
                {
                    Mensagem = "Nenhum certificado digital foi selecionado ou o certificado selecionado está com problemas.";
                    return false;
                }

                vCertificado = scollection[0];
                CertificadoDigital = vCertificado;

                return true;
            }
            catch (Exception)
            {
                // Exceptions return false without setting Mensagem, so Mensagem may still hold an
                // earlier message.
                return false;
            }
        }
        /// <summary>
        /// Verifica a validade do certificado
        /// </summary>
        /// <param name="certificado">nome do certificado para acessar no repositório</param>
        /// <returns>Data de vencimento no formato dd/MM/yyyy</returns>
        public string ValidadeCertificado(string certificado)
        {
            if (certificado != "" && certificado != null)
            {
                X509Certificate2 vCertificado = new X509Certificate2();
                X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection collection = (X509Certificate2Collection)store.Certificates;
                X509Certificate2Collection collectionChain;
                // The argument must be a subject distinguished name in the same form as
                // X509Certificate2.Subject; only the first match is used.
                collectionChain = (X509Certificate2Collection)collection.Find(X509FindType.FindBySubjectDistinguishedName, certificado, false);
                if (collectionChain.Count == 0)
                {
                    MessageBox.Show("Nenhum sertificado foi localizado com estas informações" + "\n" + certificado, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return "";
                }

                vCertificado = collectionChain[0];

                System.IFormatProvider format = new System.Globalization.CultureInfo("pt-BR", true);
                // GetExpirationDateString gives a local-time string. Parsing it with pt-BR reads
                // it in day/month order, and the time of day is then dropped.
                DateTime Vencimento = DateTime.Parse(vCertificado.GetExpirationDateString(), format, System.Globalization.DateTimeStyles.AssumeLocal).Date;
                return Vencimento.ToString("dd/MM/yyyy");
            }
            else
            {
                MessageBox.Show("Test");
                return "";
            }
        }
        /// <summary>
        /// Realiza a assinatura Digital do eSocsia.
        /// </summary>
        /// <param name="pArquivoXML">Nome do arquivo XML</param>
        /// <param name="pUri">Código da Assinatura Digital</param>
        /// <param name="pCertificado">Certificado Digital</param>
        /// <returns>XML assinado</returns>
        public string AssinarXML(string pArquivoXML, string pUri, X509Certificate2 pCertificado)
        {
            //abre o arquivo XML
            StreamReader SR = File.OpenText(pArquivoXML);
            // The whole file is read before the try block, so a missing or unreadable file throws
            // to the caller instead of setting Mensagem.
            string docXML = SR.ReadToEnd();
            SR.Close();

            string strRetorno = string.Empty;
            Mensagem = "Assinatura realizada com sucesso.";

            try
            {
                string certificado = string.Empty;

                //Salva Certificado?                
                if (CertificadoSalvo != "" && CertificadoSalvo != null)
                {
                    certificado = CertificadoSalvo;
                }
                else
                {
                    //atribui o certificado a variavel auxiliar
                    if (pCertificado != null)
                    {
                        // Subject gives the distinguished name, which the store search below
                        // matches again.
                        certificado = pCertificado.Subject.ToString();
                    }
                }

                X509Certificate2 a = new X509Certificate2();
                X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection collection = (X509Certificate2Collection)store.Certificates;
                X509Certificate2Collection collectionChain;
                collectionChain = (X509Certificate2Collection)collection.Find(X509FindType.FindBySubjectDistinguishedName, certificado, false);
                // No match leaves the return value empty and sets only the message.
                if (collectionChain.Count == 0)
                {
                    Mensagem = "Problemas no certificado digital.";
                }
                else
                {
                    XmlDocument xdoc = new XmlDocument();
                    // Whitespace is dropped on load, before signing, so the digest covers the
                    // compacted form. A null XmlResolver stops external resources from being
                    // resolved.
                    xdoc.PreserveWhitespace = false;
                    xdoc.XmlResolver = null;
                    try
                    {
                        xdoc.LoadXml(docXML);
                        // pUri is used as an element tag name, and exactly one such element is
                        // required; zero or several produce distinct messages.
                        int qtdeAssinatura = xdoc.GetElementsByTagName(pUri).Count;
                        if (qtdeAssinatura == 0)
                        {
                            Mensagem = "A tag de assinatura " + pUri.Trim() + " não existe.";
                        }
                        else
                        {
                            if (qtdeAssinatura > 1)
                            {
                                Mensagem = "A tag de assinatura " + pUri.Trim() + " não é unica.";
                            }
                            else
                            {
                                try
                                {
                                    a = ((X509Certificate2)collectionChain[0]);
                                    SignedXml signedXml = new SignedXml(xdoc);
                                    // This needs the certificate's private key to be accessible;
                                    // otherwise the failure lands in the catch below.
                                    signedXml.SigningKey = a.PrivateKey;
                                    Reference reference = new Reference();
                                    XmlAttributeCollection _Uri = xdoc.GetElementsByTagName(pUri).Item(0).Attributes;
                                    foreach (XmlAttribute _atributo in _Uri)
                                        if (_atributo.Name == "Id") reference.Uri = "#" + _atributo.InnerText;
                                    // The enveloped transform leaves the Signature element out of
                                    // its own digest, and C14N canonicalizes the referenced
                                    // content before hashing.
                                    XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                                    reference.AddTransform(env);
                                    XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();
                                    reference.AddTransform(c14);
                                    signedXml.AddReference(reference);
                                    KeyInfo keyInfo = new KeyInfo();
                                    keyInfo.AddClause(new KeyInfoX509Data(a));
                                    signedXml.KeyInfo = keyInfo;
                                    signedXml.ComputeSignature();
                                    XmlElement xmldigsig = signedXml.GetXml();
                                    // GetXml returns an element owned by another document, so it
                                    // is imported first. The Signature becomes the last child of
                                    // the root element.
                                    xdoc.DocumentElement.AppendChild(xdoc.ImportNode(xmldigsig, true));
                                    strRetorno = xdoc.OuterXml;
                                }
                                catch (Exception caught)
                                {
                                    Mensagem = "Erro ao assinar o documento - " + caught.Message;
                                }
                            }
                        }
                    }
                    catch (Exception caught)
                    {
                        Mensagem = "XML mal formado - " + caught.Message;
                    }
                }
            }
            catch (Exception caught)
            {
                Mensagem = "Problema ao acessar o certificado digital - " + caught.Message;
            }

            // Empty unless signing completed, so callers can test for an empty string and read
            // Mensagem for the reason.
            return strRetorno;
        }

    }
}
