using System.Xml;
using System.Text;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Bodenerhebungen, Abräumungen, unbefestigte oder auf andere Weise entstandene Erhöhungen im Gelände
    /// </summary>
    public sealed class AX_Duene : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Eigenschaft name
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        /// <summary>
        /// Struktur qualitaetsangaben
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        /// <summary>
        /// Erzeugt ein neues Objekt AX_Duene.
        /// </summary>
        public AX_Duene() : this(true) { }
        /// <summary>
        /// Erzeugt ein neues Objekt AX_Duene.
        /// </summary>
        /// <param name="leer">für selber, wenn false, für entfernen, wenn true</param>
        public AX_Duene(bool leer) : base(leer) { }
        /// <summary>
        /// Erzeugt ein neues Objekt AX_Duene.
        /// </summary>
        /// <param name="xmlR">enthält die Daten des Objektes. Der Cursor muss auf dem Start-Element stehen.</param>
        public AX_Duene(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Duene", xmlR); }

        /// <summary>
        /// Analyse von XmlR
        /// </summary>
        /// <param name="xmlR">Inhalt des Objektes. Der Cursor muss auf dem Element stehen.</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Each known child is stored in its property and added to _AlleAttribute. Any other
            // element name is handed to the base class.
            switch (xmlR.LocalName)
            {
                case "name":
                    // "NAM" is the same key that GetPtoSignatur checks for in its art parameter.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlR); break;
            }
        }

        /// <summary>
        /// Bestimmung der Objektart. Der Wert ist in Kapitel 13.2. des NAS beschrieben.
        /// </summary>
        public override string Objektart => "61007";

        /// <summary>
        /// Objektname im Model
        /// </summary>
        public override string Objekt_Kurzbezeichnung => "";

        /// <summary>
        /// Ausgabe als XML
        /// </summary>
        /// <param name="xml_out">Ausgabeobjekt</param>
        /// <param name="tabs">###</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The base content is written inside the opening tag, before name and
            // qualitaetsangaben. Attributes that are null are not written.
            xml_out.AppendLine("<adv:AX_Duene gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Duene>");
        }
				 public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // A new object is built on every get, so callers may change it freely. Both layer
                // groups go into one rule string, separated by a comma.
                SOLDEVAN_SignaturNummern ret = new SOLDEVAN_SignaturNummern();

                //AX_Duene hat als Layergruppe 1102 - Basis für Layerselektion Fläche: 1570
                ret.FlächenSignaturName = "1570";

                //AX_Duene hat als Layergruppe 1103 - Basis für Layerselektion Punkt: 3484 
                ret.PunktSignaturName = "3484";

                //Positionierungsregeln für die Signatur
                //AX_Duene hat als Layergruppe 1102 - Hat das Objekt eine Flächengeometrie: 1102
                //AX_Duene hat als Layergruppe 1103 - Hat das Objekt eine Punktgeometrie: 1103 
                ret.PositionierungsregelFläche = "1102,1103";

                return ret;
            }
        }
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // ppoart is ignored. The signature is the same 3484 as PunktSignaturName in
            // PosSignatur.
            return new PPO_Signatur()
            {
								 Signatur = "3484"
            };
        }
        #region text_positionierung_u_inhalt
        /// <summary>
        /// Bildet den FOLGE-Block BP_PTO-Block
        /// </summary>
        /// <param name="art">### </param>
        /// <returns>Reportwert</returns>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // Every art gets signature 4118. Schriftinhalt is set only when a name was read and
            // otherwise stays as the new PTO_Signatur has it.
            PTO_Signatur ret = new PTO_Signatur();
            ret.Signatur = "4118";

            if (name != null)
            {
                ret.Schriftinhalt = name.Text;
            }

			//AX_Duene hat als Layergruppe 1102 - Basis für Layerselektion Fläche: 1570
			//AX_Duene hat als Layergruppe 1103 - Basis für Layerselektion Punkt: 3484 
            switch (art)
            {
                // "NAM" and "FreierText" leave ret as built above. Every other art is passed to
                // base.ReportGetPtosignatur together with ret, which already holds 4118 and the
                // name.
                case "NAM":
                case "FreierText": break;
                default: base.ReportGetPtosignatur(art, ret); break;
            }

            return ret;
        }
        #endregion
    }
}
