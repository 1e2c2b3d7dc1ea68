/*
 * Reads a point object with one keyed attribute, artDesMarkantenPunktes, from XML and writes it
 * back as adv:AX_MarkanterGelaendepunkt. It also adds the key and its layer description to the
 * layer name. The attribute object is created in every constructor path, so AnalyseXML only sets
 * its key. The nested AX_ArtDesMarkantenGelaendepunktes holds the shared list of keys 1400, 1410
 * and 1420.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_MarkanterGelaendepunkt : AX_FM_BasisGeometrieobjekt
    {
        // Attribute------------------------------------------------------------
        public AX_ArtDesMarkantenGelaendepunktes artDesMarkantenPunktes { get; set; }
        public AX_MarkanterGelaendepunkt() : this(true) { }
        public AX_MarkanterGelaendepunkt(bool leer) : base(leer)
        {
            Initialize();
        }
        // Initialisierung------------------------------------------------------
        private void Initialize()
        {
            // Must exist before AnalyseXML runs, because the reading constructor goes through
            // this(false) and AnalyseXML assigns Schlüssel directly.
            artDesMarkantenPunktes = new AX_ArtDesMarkantenGelaendepunktes();
        }
        public AX_MarkanterGelaendepunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_MarkanterGelaendepunkt", xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "artDesMarkantenPunktes":
                    // Stores the element text as the key. Any other element name is passed to
                    // base.AnalyseXML.
                    artDesMarkantenPunktes.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDesMarkantenPunktes);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart
        {
            get { return "62070"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        public override string LayerRing
        {
            get
            {
                string n = base.LayerRing;
                // For key 1420, the layer name becomes the base name plus _1420_ and that key's
                // BeschreibungFürLayername.
                if (artDesMarkantenPunktes.Valid)
                    n += "_" + artDesMarkantenPunktes.Schlüssel + "_" + artDesMarkantenPunktes.BeschreibungFürLayername;
                return n;
            }
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_MarkanterGelaendepunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // The attribute is written only when valid, after the base content and before the
            // closing tag.
            if (artDesMarkantenPunktes.Valid)
                artDesMarkantenPunktes.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_MarkanterGelaendepunkt>");
        }

    }

    public sealed class AX_ArtDesMarkantenGelaendepunktes : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        //Initialisierung der Werteliste
        static AX_ArtDesMarkantenGelaendepunktes()
        {
            // Filled once by the static constructor and shared by all instances.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1400", "Kuppenpunkt");
            Liste.Add("1410", "Kesselpunkt");
            Liste.Add("1420", "Sattelpunkt");
        }
        public AX_ArtDesMarkantenGelaendepunktes()
            : this("    ")
        { }

        /// <summary>
        /// The element name artDesMarkantenPunktes matches the case label in AnalyseXML. ART is the
        /// short code.
        /// </summary>
        private AX_ArtDesMarkantenGelaendepunktes(string schlüssel)
            : base(schlüssel, "artDesMarkantenPunktes", "ART")
        {
            InterneListe = Liste;
        }
    }
}
