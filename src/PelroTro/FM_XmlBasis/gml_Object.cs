using System;
using System.Xml;
using System.IO;
using System.Text;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;


namespace PelroTro.FM_XmlBasis {
    /// <summary>
    /// Base for GML features. It reads the id and an XML comment that come before the element, and
    /// keeps all typed attributes in _AlleAttribute.
    /// </summary>
    public abstract class gml_Object : PelnoLix, Igml_Object {

        /// <summary>
        /// Zur späteren Verwendung, ID der Originalquelle
        /// </summary>
        protected string m_id;


        #region Properties

            /// <summary>
            /// Holds the last XML comment seen before the element. On a new object it stays null if
            /// no comment comes first.
            /// </summary>
            public string comment { get; set; }

            /// <summary>
            /// zur späteren Verwendung, ID der Originalquelle
            /// </summary>
            public string id {
                get { return m_id; }
                set { m_id = value; }
            }

            public AttributListe _AlleAttribute { get; set; }


            /// <summary>
            /// NameSpace für die Kopieren in einen RINGLayer Länderlayer
            /// </summary>
            public string Basis_LayerRing { get; set; }

            /// <summary>
            /// RING LAYER
            /// 
            /// </summary>
            public string LayerRing { get; set; }

            /// <summary>
            /// Uses the runtime type, so each subclass reports its own class name without
            /// overriding this.
            /// </summary>
            public virtual string Objekt_Klassenname {
                get {
                    return GetType().Name;
                }
            }

        #endregion

        #region Konstruktor
        /// <summary>
        /// Sets _AlleAttribute to an empty list, so a new object starts without attributes.
        /// </summary>
        public gml_Object() {
            Initialize();
        }

        /// <summary>
        /// Initialisierung der Funktion
        /// </summary>
        private void Initialize() {
            _AlleAttribute = new AttributListe();
        }


        #endregion

        /// <summary>
        /// Überschrieben für die jeweiligen Objekttypen
        /// </summary>
        /// <param name="boundingbox">bounding Bundary für Aktive Gebiete</param>
        /// <returns>false in allen Fällen</returns>
        public virtual bool IsOverlapCandidate(ISimpleBoundingBox boundingbox) {
            // Base objects are never overlap candidates; subclasses override this to test against
            // the bounding box.
            return false;
        }

        #region Methoden

        /// <summary>
        /// Expects the reader to be on or before the element named tagname. Non-element nodes in
        /// front of it are skipped. If several comments come first, only the last one is kept in
        /// comment.
        /// </summary>
        public override void ReadXmlNodes(string tagname, XmlReader xmlR) {
            while (true) {
                // Stops at the end of input so the loop ends even when no element follows.
                if (xmlR.EOF) break;
                if (xmlR.NodeType == XmlNodeType.Element) break;
                if (xmlR.NodeType == XmlNodeType.Comment) {
                    this.comment = xmlR.Value;
                    xmlR.Read();
                }
                else {
                    xmlR.Read();
                }
            }

            // Any other first element is an error, and the message names both the found and the
            // expected tag.
            if (xmlR.LocalName == tagname) {

                // gml:id takes precedence; gmlx:id is tried only when gml:id gives null.
                string _id = GetIdFromAttributeId("gml:id", xmlR);
                if (_id != null) {
                    m_id = _id;
                } else {
                    _id = GetIdFromAttributeId("gmlx:id", xmlR);
                    // If neither attribute gives an id, m_id keeps its previous value.
                    if (_id != null) {
                        m_id = _id;
                    }
                }

                // Runs only after the id has been taken, so the base reads the element itself.
                base.ReadXmlNodes(tagname, xmlR);
                
            } else {
                throw new Exception(xmlR.LocalName + " ist der falsche Nodename. " + tagname + " erwartet");
            }
        }

        /// <summary>
        /// Um die Ausgabe des XMLs sequentiell zu machen werden die FM_NAS_StringAttribute mit der xml_bezeichnung in einer geordneten Liste abgelegt.
        /// Es muss die jeweils überschreibende Methode aufgerufen werden. 
        /// </summary>
        /// <param name="xml_out">String oder oder Stream oder etwas anders</param>
        /// <param name="tabs">Tabs die vorangestellt werden soll. </param>
        public override void Write_XML(StringBuilder xml_out, string tabs) {

        }


        #region Fabrik-Methoden für NAS_Attribute


        /// <summary>
        /// Holt einen gefüllter NAS Wert der Datei.
        /// </summary>
        /// <param name="xmlR">XML Reader</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung des Attributs</param>
        /// <returns>gefüllten BooleanAttribut</returns>
        public static IFM_NAS_BooleanAttribut GetFM_NAS_BooleanAttribut(XmlReader xmlR, string kurzbezeichnung) {
            // Overloads taking a reader build a filled attribute from the file. The other
            // overloads build one from the values passed in.
            return new FM_NAS_BooleanAttribut(xmlR, kurzbezeichnung);
        }

        /// <summary>
        /// Erstellt einen Ungefülltes NAS_Boolean Attribut, Für adv Objekte z.B.
        /// </summary>
        /// <param name="text">Kind des Attributs</param>
        /// <param name="xmlBezeichnung">Wie das attribut in xml heißt</param>
        /// <param name="kurzbezeichnung">Kurzbezeichung intern</param>
        /// <returns>ungefüllten NAS_BooleanAttribut</returns>
        public static IFM_NAS_BooleanAttribut GetFM_NAS_BooleanAttribut(string text, string xmlBezeichnung, string kurzbezeichnung) {
            return new FM_NAS_BooleanAttribut(text, xmlBezeichnung, kurzbezeichnung);
        }

        /// <summary>
        /// Erstellt einen Gefüllter NAS_Boolean Attribut zur Weiterverarbeitung vorrangig in Objecten.
        /// </summary>
        /// <param name="wert">WertBoolean</param>
        /// <param name="xmlBezeichnung">Wie das attribut in xml heißt</param>
        /// <param name="kurzbezeichnung">Kurzbezeichung intern</param>
        /// <returns>gefüllten NAS_BooleanAttribut</returns>
        public static IFM_NAS_BooleanAttribut GetFM_NAS_BooleanAttribut(bool wert, string xmlBezeichnung, string kurzbezeichnung)
        {
            return new FM_NAS_BooleanAttribut(wert, xmlBezeichnung, kurzbezeichnung);
        }

        /// <summary>
        /// Holt einen gefüllter NAS Wert der Datei.
        /// </summary>
        /// <param name="xmlR">XML Reader</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung des Attributs</param>
        /// <returns>gefüllten FM_NAS_DatumAttribut</returns>
        public static IFM_NAS_DatumAttribut GetFM_NAS_DatumAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            return new FM_NAS_DatumAttribut(xmlR, kurzbezeichnung);
        }

        /// <summary>
        /// Holt einen gefüllter NAS Wert der Datei.
        /// </summary>
        /// <param name="xmlR">XML Reader</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung des Attributs</param>
        /// <returns>gefüllten FM_NAS_DateAttribut</returns>
        public static IFM_NAS_StringAttribut GetFM_NAS_DateAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            return new FM_NAS_DateAttribut(xmlR, kurzbezeichnung);
        }

        /// <summary>
        /// Holt einen gefüllter NAS Wert der Datei.
        /// </summary>
        /// <param name="xmlR">XML Reader</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung des Attributs</param>
        /// <returns>gefüllten IntegerAttribute</returns>
        public static IFM_NAS_IntegerAttribut GetFM_NAS_IntegerAttribut(XmlReader xmlR, string kurzbezeichnung) {
            return new FM_NAS_IntegerAttribut(xmlR, kurzbezeichnung);
        }

        /// <summary>
        /// Holt einen gefüllter NAS Wert der Datei.
        /// </summary>
        /// <param name="xmlR">XML Reader</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung des Attributs</param>
        /// <returns>gefüllten RealAttribut</returns>
        public static IFM_NAS_RealAttribut GetFM_NAS_RealAttribut(XmlReader xmlR, string kurzbezeichnung) {
            return new FM_NAS_RealAttribut(xmlR, kurzbezeichnung);
        }

        /// <summary>
        /// Erstellt einen gefüllter NAS StringAttribut. Abruf der Datei
        /// </summary>
        /// <param name="xmlR">XML Reader</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung des Attributs</param>
        /// <returns>ungefüllten NAS_StringAttribut</returns>
        public static IFM_NAS_StringAttribut GetFM_NAS_StringAttribut(XmlReader xmlR, string kurzbezeichnung) {
            return new FM_NAS_StringAttribut(xmlR, kurzbezeichnung);
        }

        /// <summary>
        /// Erstellt einen ungefüllter NAS StringAttribut. Man übergibt den Text.
        /// </summary>
        /// <param name="text">Text des Attributs</param>
        /// <param name="xmlBezeichnung">Bezeichnung in der XML Datei, muss vorgegeben werden</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung des Attributs</param>
        /// <returns>gefüllten NAS_StringAttribut</returns>
        public static IFM_NAS_StringAttribut GetFM_NAS_StringAttribut(string text, string xmlBezeichnung, string kurzbezeichnung) {
            return new FM_NAS_StringAttribut(text, xmlBezeichnung, kurzbezeichnung);
        }

        public static IFM_NAS_StringAttribute GetStringAttribute() {
            // Returns a new instance on each call.
            return new FM_NAS_StringAttribute();
        }

        #endregion

        #endregion

    }

}
