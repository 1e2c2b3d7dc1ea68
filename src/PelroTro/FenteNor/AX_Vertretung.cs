/*
 * Reads one object with two date attributes, two string attributes and three relations from XML,
 * and writes it back. The XmlReader constructor chains through this(false), so Initialize creates
 * the relations before ReadXmlNodes is given the reader. AnalyseXML then stores each element by
 * its local name or passes it to the base. Write_XML emits an adv-prefixed element with the
 * attributes that are not null, followed by every relation.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    #region Definitions
    /// <summary>
    /// Objekt AX_Vertretung
    /// </summary>
    public sealed class AX_Vertretung : AA_Objekt
    {
        #region Properties
        /// <summary>
        /// Gesetzlich bestimmter Anfang der Vertretung. (fett Dicke)
        /// </summary>
        public IFM_NAS_DatumAttribut         beginnDerVertretung { get; set; }

        /// <summary>
        /// Wirktage der Vertretung. (fett Dicke)
        /// </summary>
        public IFM_NAS_StringAttribut        artDerVertretung { get; set; }

        /// <summary>
        /// Gesetzlich bestimmtes Ende. (fett Dicke)
        /// </summary>
        public IFM_NAS_DatumAttribut         endeDerVertretung { get; set; }

        /// <summary>
        /// Qualifizierende Angaben zur Vertretung (beispielsweise Gerichtsbeschlüsse, Eintragungsdaten beim Amtsgericht, einschränkende Nebenbestimmungen, etc.).
        /// </summary>
        public IFM_NAS_StringAttribut        angabenZurVertretung { get; set; }

        public IFM_NAS_Relation              vertritt { get; set; }
        public IFM_NAS_Relation              haengtAn { get; set; }
        public IFM_NAS_Relation              beziehtSichAuf { get; set; }
        #endregion

        #region Constructors
        public AX_Vertretung()
            : this(true)
        {
        }
        public AX_Vertretung(bool leer)
            : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// The this(false) chain must come first so the relation objects exist when ReadXmlNodes
        /// reaches their cases in AnalyseXML.
        /// </summary>
        public AX_Vertretung(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Vertretung", xmlR);
        }
        #endregion

        #region Operators
        /// <summary>
        /// Each relation is created under the same element name that AnalyseXML matches, and it
        /// stays non-null from here on.
        /// </summary>
        void Initialize()
        {
            vertritt = GetFM_NAS_Relation("vertritt");
            haengtAn = GetFM_NAS_Relation("haengtAn");
            beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
        }
        #endregion

        #region IAXPlanwerk Members
        /// <summary>
        /// Each attribute case replaces its property and appends the value to _AlleAttribute.
        /// Relation elements go to the existing relation objects, and any other element is left to
        /// the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string localName = xmlR.LocalName;
            switch (localName)
            {
                /* AX_Vertretung */
                case "beginnDerVertretung": beginnDerVertretung = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "BDV");
                                            _AlleAttribute.Add(beginnDerVertretung);
                                            break;
                case "artDerVertretung":    artDerVertretung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ADV");
                                            _AlleAttribute.Add(artDerVertretung);
                                            break;
                case "endeDerVertretung":   endeDerVertretung = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "EDV");
                                            _AlleAttribute.Add(endeDerVertretung);
                                            break;
                case "angabenZurVertretung":    angabenZurVertretung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "AZV");
                                            _AlleAttribute.Add(angabenZurVertretung);
                                            break;

                case "vertritt":            vertritt.Read_NAS_Relations(xmlR);
                                            break;
                case "haengtAn":            haengtAn.Read_NAS_Relations(xmlR);
                                            break;
                case "beziehtSichAuf":      beziehtSichAuf.Read_NAS_Relations(xmlR);
                                            break;
                default:                    base.AnalyseXML(xmlR);
                                            break;
            }
        }
        #endregion

        #region IAA_IdGebunden Member
        /// <summary>
        /// Returns the same fixed type code for every instance.
        /// </summary>
        public override string Objektart
        {
            get { return "21005"; }
        }
        #endregion

        #region IAA_Objekt Member
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// The opening and closing tags carry the adv: prefix and are written without the tabs
        /// prefix. The same tabs string goes to the base and to each child, so children are not
        /// indented deeper than the tag. Null attributes are skipped; the three relations are
        /// always called.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Vertretung gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);

            if (beginnDerVertretung != null)
                ((IFM_NAS_AttributBase)beginnDerVertretung).Write_XML(xml_out, tabs);
            if (artDerVertretung != null)
                ((IFM_NAS_AttributBase)artDerVertretung).Write_XML(xml_out, tabs);
            if (endeDerVertretung != null)
                ((IFM_NAS_AttributBase)endeDerVertretung).Write_XML(xml_out, tabs);
            if (angabenZurVertretung != null)
                ((IFM_NAS_AttributBase)angabenZurVertretung).Write_XML(xml_out, tabs);

            
            vertritt.Write_XML(xml_out, tabs);
            haengtAn.Write_XML(xml_out, tabs);
            beziehtSichAuf.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Vertretung>");
        }
        #endregion

    }
    #endregion


}
