using System.Text;

/// <summary> SignaturToXMLInterface </summary>
public interface SignaturToXMLInterface
{
    ///<summary> AnalyseXML(XmlReader xmlNN) </summary>
    void AnalyseXML(PelroTro.XmlReader xmlNN);

    ///<summary> GetXml(Stringbuilder) </summary>
    void GetXml(StringBuilder sb);
}

/// <summary>
/// Event signature for handlers that receive written XML through XmlWriteEventArgs.
/// </summary>
public delegate void XmlWriteStringEventHandler(object Sender, XmlWriteEventArgs e);
