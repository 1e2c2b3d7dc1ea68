/*
 * Street key read from XML into five parts, in the order given by m_Teile. Each part property
 * reads or sets its part by name through Teil and SetzeTeil. Bezeichnung looks up the composite
 * key in the AX_LagebezeichnungKatalogeintrag catalog, and Write_XML writes the key through
 * Write_XML_MitAttribut.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Verschlüsselte Lagebezeichnung (Straßenschlüssel); die Bezeichnung steht im Katalog AX_LagebezeichnungKatalogeintrag. </summary>
    public sealed class AX_VerschluesselteLagebezeichnung : _AX_Schluessel, IAX_VerschluesselteLagebezeichnung
    {
        /// <summary>
        /// The order of these names is the order of the parts that the base class works with.
        /// </summary>
        private static readonly string[] m_Teile = { "land", "regierungsbezirk", "kreis", "gemeinde", "lage" };

        public AX_VerschluesselteLagebezeichnung(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("AX_VerschluesselteLagebezeichnung", xmlR);
        }

        protected override string[] Teile { get { return m_Teile; } }

        public string land { get { return Teil("land"); } set { SetzeTeil("land", value); } }
        public string regierungsbezirk { get { return Teil("regierungsbezirk"); } set { SetzeTeil("regierungsbezirk", value); } }
        public string kreis { get { return Teil("kreis"); } set { SetzeTeil("kreis", value); } }
        public string gemeinde { get { return Teil("gemeinde"); } set { SetzeTeil("gemeinde", value); } }
        public string lage { get { return Teil("lage"); } set { SetzeTeil("lage", value); } }

        /// <summary> Die Bezeichnung aus dem Katalog oder null. </summary>
        public string Bezeichnung
        {
            get
            {
                // If the lookup finds no entry, for example because no catalog entry was read for
                // this key, Bezeichnung is null.
                AX_LagebezeichnungKatalogeintrag eintrag = AX_LagebezeichnungKatalogeintrag.getLagebezeichnungByKey(GesamtSchlüssel);
                return eintrag == null ? null : eintrag.Name;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML_MitAttribut(xml_out, tabs);
        }
    }
}
