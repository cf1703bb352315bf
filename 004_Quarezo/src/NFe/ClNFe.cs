using System.Xml.Linq;

namespace Quarezo.NFe.Envio
{
    /// <summary>
    /// One NF-e being built: infNFe with the groups written so far, and the item that DetAddXml
    /// has not closed yet. A new instance is an empty note, so replacing NFeXml.RootNFe starts
    /// the next one.
    /// </summary>
    public class ClNFe
    {
        internal XElement InfNFe;
        internal XElement Det;
    }
}
