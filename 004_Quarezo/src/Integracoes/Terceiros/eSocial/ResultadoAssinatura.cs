/*
 * Lists the possible outcomes of signing an XML document with a digital certificate: one success
 * value and six distinct failure cases.
 */
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;

namespace Quarezo.Integracoes.Terceiros.eSocial
{
    enum ResultadoAssinatura { XMLAssinadoSucesso, CertificadoDigitalInexistente, TagAssinaturaNaoExiste,
        TagAssinaturaNaoUnica, ErroAssinarDocumento, XMLMalFormado, ProblemaAcessoCertificadoDigital
    }
}
