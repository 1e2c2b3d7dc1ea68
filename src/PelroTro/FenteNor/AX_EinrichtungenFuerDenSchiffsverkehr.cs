/*
 * Models a ship-traffic installation (feature type 53008) with an 'art' key, a kilometre value and
 * a name. Construction creates only the art key object; kilometerangabe and name stay null until
 * AnalyseXML reads their elements, so Write_XML and GetPtoSignatur check them first. The art key,
 * drawn from the AX_Art_EinrichtungenFuerDenSchiffsverkehr list, decides the layer-name suffix,
 * the position symbols and the point signature. PosSignatur and GetPpoSignatur give the same point
 * signature for keys 1410 to 1450 and 9999.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor

{
    public sealed class AX_EinrichtungenFuerDenSchiffsverkehr : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// \~german
        /// <para>Einrichtungen für den Schiffsverkehr (§ 53008), art </para><para>Art der Einrichtung für den Schiffsverkehr</para> 
        /// </summary>
        public AX_Art_EinrichtungenFuerDenSchiffsverkehr art { get; set; }

        /// <summary>
        /// \~german
        /// <para>Einrichtungen für den Schiffsverkehr (§ 53008), Kilometerangabe </para><para>Kilometerangabe der Einrichtung in Kilometern</para> 
        /// </summary>
        public IFM_NAS_RealAttribut kilometerangabe { get; set; }

        /// <summary>
        /// \~german
        /// <para>Einrichtungen für den Schiffsverkehr (§ 53008), Name </para><para>Benennt den Namen der Einrichtung bzw. in Sonderfällen (Bezeichnung des Gewässers, desen Verlauf sie zugeordnet ist.</para> 
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }



        public AX_EinrichtungenFuerDenSchiffsverkehr() : this(true) { }

        /// <summary>
        /// Both the empty and the XML constructor pass through here, so art exists before any
        /// element is read.
        /// </summary>
        public AX_EinrichtungenFuerDenSchiffsverkehr(bool Leer) : base(Leer) { Initialize(); }

        private void Initialize()
        {
            art = new AX_Art_EinrichtungenFuerDenSchiffsverkehr();
         }

        /// <summary>
        /// Initialize runs first through this(false), which AnalyseXML needs because it assigns
        /// art's key without a null check.
        /// </summary>
        public AX_EinrichtungenFuerDenSchiffsverkehr(XmlReader xmlR) : this(false)
        { ReadXmlNodes("AX_EinrichtungenFuerDenSchiffsverkehr", xmlR); }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Elements other than art, kilometerangabe and name go to the base class. A repeated
            // element replaces the field but is added to _AlleAttribute again.
            switch (xmlR.LocalName)
            {
               case "art":
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;

                case "kilometerangabe":
                    // KMA and NAM are the same codes that GetPtoSignatur uses as kinds to pick
                    // these values as text.
                    kilometerangabe = FM_XmlBasis.gml_Object.GetFM_NAS_RealAttribut(xmlR, "KMA");
                    _AlleAttribute.Add(kilometerangabe);
                    break;

                case "name":
                    name = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region Properties
        public override string Objektart { get { return "53008"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override string LayerRing
        {
            get
            {
                string ext = base.LayerRing;

                //Art anhängen, wenn es sie gibt
                if (this.art.Valid == true)
                {
                    // Example: key 1460 on base layer 'L' gives 'L_1460_' followed by the key's
                    // layer-name description.
                    ext = ext + "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
                }

                return ext;
            }
        }

        #endregion

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // art is written without a check because it is never null after construction; the two
            // optional attributes are written only if they were read.
            xml_out.AppendLine("<adv:AX_EinrichtungenFuerDenSchiffsverkehr gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            art.Write_XML(xml_out, tabs);
            if (kilometerangabe != null) kilometerangabe.Write_XML(xml_out, tabs);
            if (name != null) name.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_EinrichtungenFuerDenSchiffsverkehr>");
        }

        #region Signaturen


        /// <summary>
        /// Ermittelt zum Objekt die Liste der Signaturen für die Positionierung von Punktsymbolen
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern ska = new SOLDEVAN_SignaturNummern();
                string schl;
                // An invalid key becomes 0000, which no case lists, so it takes the default
                // branch.
                if (this.art.Valid == true) { schl = this.art.Schlüssel; }
                else { schl = "0000"; }


                // No starting values are set, so each case fills only the names it assigns. Keys
                // 1410 to 1450 set only a point name, and 1460 sets area and line names but no
                // point name.
                switch (schl)
                {
                    case "1410":
                        ska.PunktSignaturName = "3589";
                        break;
                    case "1420":
                        ska.PunktSignaturName = "3590";
                        break;
                    case "1430":
                        ska.PunktSignaturName = "3556";
                        break;
                    case "1440":
                        ska.PunktSignaturName = "3583";
                        break;
                    case "1450":
                        ska.PunktSignaturName = "3584";
                        break;
                    case "1460":

                        ska.FlächenSignaturName = "1544";
                        ska.LinienSignaturName = "1544";
                        break;

                    case "9999":

                        ska.FlächenSignaturName = "1544";
                        ska.PunktSignaturName = "3640";
                        break;

                    default:
                        ska.FlächenSignaturName = "1410"; //graue Schraffur 
                        ska.LinienSignaturName = "2518";  // Doppellinie grau transkluzent
                        break;
                }
                return ska;
            }
        }

        /// <summary>
        /// The parameter art hides the property of the same name, so the key object is reached
        /// through this.art.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur result = new PPO_Signatur();
            // A three-space kind is treated as the default ART kind.
            if (art == "   ") { art = "ART"; }
            if (art == "ART")
            {
                if (this.art.Valid)
                {
                    string artwert = this.art.Schlüssel;
                    switch (artwert)
                    {
                        case "1410":
                            result.Signatur = "3589";
                            break;
                        case "1420":
                            result.Signatur = "3590";
                            break;
                        case "1430":
                            result.Signatur = "3556";
                            break;
                        case "1440":
                            result.Signatur = "3583";
                            break;
                        case "1450":
                            result.Signatur = "3584";
                            break;
                        case "9999":
                            result.Signatur = "3640";
                            break;


                        // Key 1460 and any unlisted key leave the signature unset, as do an
                        // invalid key and any kind other than ART.
                        default:
                            break;
                    }

                }

            }

            return result;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur result = new PTO_Signatur();
            switch (art)
            {
                #region Change Request
                case "KMA":
                    // Signature 4101 is set even without a kilometre value, in which case the text
                    // stays unset.
                    result.Signatur = "4101";
                    if (kilometerangabe != null)
                    {
                        result.Schriftinhalt = kilometerangabe.Text;
                    }
                    break;
                case "NAM":
                    result.Signatur = "4081";
                    if (name != null)
                    {
                        result.Schriftinhalt = name.Text;
                    }
                    break;
                #endregion
                default:
                    // Unhandled kinds get 4081, the same signature as NAM, and are passed to
                    // ReportGetPtosignatur.
                    result.Signatur = "4081";
                    ReportGetPtosignatur(art, result);
                    break;
            }
            return result;
        }
        #endregion

    }


}
