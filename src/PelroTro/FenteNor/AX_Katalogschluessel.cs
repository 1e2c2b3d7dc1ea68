using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Der Schlüssel eines Katalogeintrags (Element schluessel) mit den Teilen, wie sie gelesen
    /// wurden, z. B. AX_Kreis_Schluessel mit land, regierungsbezirk und kreis.
    /// </summary>
    public sealed class AX_Katalogschluessel : _AX_Schluessel
    {
        private readonly List<string> m_Namen = new List<string>();
        private readonly string m_Typname;

        public AX_Katalogschluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            PelnoLix.SkipToNextElement(xmlR);
            m_Typname = xmlR.LocalName;
            ReadXmlNodes(m_Typname, xmlR);
        }

        protected override string[] Teile { get { return m_Namen.ToArray(); } }

        protected override string Typname { get { return m_Typname; } }

        /// <summary> Ein Teil des Schlüssels, z. B. ["land"]. </summary>
        public string this[string teil] { get { return Teil(teil); } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (!m_Namen.Contains(xmlR.LocalName))
                m_Namen.Add(xmlR.LocalName);
            SetzeTeil(xmlR.LocalName, xmlR.ReadElementContentAsString());
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML_MitAttribut(xml_out, tabs);
        }
    }
}
