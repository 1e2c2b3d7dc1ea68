using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// References of an object to other objects (xlink:href ids), resolved to the objects after
    /// reading.
    /// </summary>
    public interface IFM_gml_Relation
    {
        int Count { get; }
        IEnumerable<string> Ids { get; }
        List<dynamic> Objekte { get; }
        bool IsObjekt { get; }
        string GetKey(int index);
        void Clear();
        void Read_NAS_Relations(XmlReader xmlR);
        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
