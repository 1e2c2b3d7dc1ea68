/*
 * Defines gml_interior as a gml_exterior built with the name interior and parsed through
 * ReadXmlNodes("interior"), plus gml_Interiors, a plain list of them.
 */
using System.Collections.Generic;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    internal sealed class gml_Interiors : List<gml_interior> 
    {
    }

    internal sealed class gml_interior : gml_exterior
    {
        public gml_interior()
            : base("interior")
        {
        }
        public gml_interior(XmlReader xmlR)
            : this()
        {
            this.ReadXmlNodes("interior", xmlR);
        }
    }
}
