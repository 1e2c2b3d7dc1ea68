using System.Xml;

namespace PelroTro.FM_XmlBasis
{
    /// <summary>
    /// A GML extract: its bounding box (boundedBy), its standard coordinate system, reading and the
    /// closing step after reading.
    /// </summary>
    public interface Igml_Auszug
    {
        double boundedByLinks { get; set; }
        double boundedByRechts { get; set; }
        double boundedByUnten { get; set; }
        double boundedByOben { get; set; }
        bool IsboundedBy { get; }
        string StandardKoordinatenSystem { get; set; }
        bool LeseBestand(XmlReader xmlR, string fileName);
        int AbschlussAktion();
    }
}
