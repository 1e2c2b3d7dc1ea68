/*
 * Represents a soil assessment test pit. It reads its NAS XML into a meaning code, district key,
 * pit number, two soil figures, quality data and three relations, writes them back out, and
 * chooses point and text signatures from the meaning code. Initialize creates only the meaning
 * code and the relations; the other attributes stay null until their element is read, and
 * Write_XML and GetPtoSignatur check for this. The XmlReader constructor completes Initialize
 * before handing the reader to ReadXmlNodes. The meaning code class keeps its allowed keys in a
 * static list shared by all instances.
 */
namespace PelroTro.FenteNor
{
    using System.Xml;
    using PelroTro.FM_XmlBasis;

    /// <summary>
    /// Grabloch oder Messpunkt, an dem zugehörige Bodenschätzungsdaten erhoben worden sind.
    /// </summary>
    public sealed class AX_GrablochDerBodenschaetzung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Bedeutung(1100,1200,1300,2000,3000)
        /// </summary>
        public AX_Bedeutung_GrablochDerBodenschaetzung bedeutung { get; set; }
        /// <summary>
        /// Gemarkung Schlüssel, Bodenschätzungsdaten zum Grabloch gehört.
        /// </summary>
        public AX_Gemarkung_Schluessel inGemarkung { get; set; }
        /// <summary>
        /// Kennziffer setzt sich aus der Gemarkungsnummer (bis zu 7 Stellen) und der Nummer des Grablochs zusammen.
        /// </summary>
        public AX_KennzifferGrabloch kennziffer { get; set; }
        /// <summary>
        /// Die Bodenzahl gibt die Ertragsfähigkeit für Ackerland an, die Grünlandgrundzahl für Grünland
        /// </summary>
        public IFM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl { get; set; }
        /// <summary>
        /// Die Bodenzahl gibt die Ertragsfähigkeit für Ackerland an, die Grünlandgrundzahl für Grünland
        /// </summary>
        public IFM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahlGrabloch { get; set; }
        /// <summary>
        /// Verwaltungsangaben zur Qualität
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

 		/// <summary>
 		/// Created in Initialize with different numeric arguments (0 and 1000 for beschreibt, 0 and
 		/// 1 for the other two). They are public settable properties, so Write_XML assumes they
 		/// stay non-null.
 		/// </summary>
 		public IFM_NAS_Relation beschreibt { get; set; }
		public IFM_NAS_Relation bestimmt { get; set; }
		public IFM_NAS_Relation gehoertZu { get; set; }

		#region AX_GrablochDerBodenschaetzung
		/// <summary>
        /// Bodenschätzungsbeschreibung erstellen
        /// </summary>
        public AX_GrablochDerBodenschaetzung() : this(true)
        {

        }

        /// <summary>
        /// Bodenschätzungsbeschreibung erstellen
        /// </summary>
        public AX_GrablochDerBodenschaetzung(bool leer) : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            bedeutung = new AX_Bedeutung_GrablochDerBodenschaetzung();

			beschreibt = GetFM_NAS_Relation("beschreibt", 0, 1000);
			bestimmt =  GetFM_NAS_Relation("bestimmt", 0, 1);
			gehoertZu = GetFM_NAS_Relation("gehoertZu", 0, 1);
			
		}

        /// <summary>
        /// Bodenschätzungsbeschreibung erstellen, evtl. mit Inhalt aus XmlReader initialisieren
        /// </summary>
        public AX_GrablochDerBodenschaetzung(XmlReader xmlR) : this(false)
        {
            // this(false) has already created bedeutung and the relations, which AnalyseXML uses
            // directly.
            ReadXmlNodes("AX_GrablochDerBodenschaetzung", xmlR);
        }

        /// <summary>
        /// Xml analysieren
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string Now = xmlR.LocalName;

            switch (Now)
            {
                // bedeutung reuses its existing instance, while inGemarkung and kennziffer are
                // built from the reader with short codes GMN and GKN, replacing any earlier value.
                case "bedeutung":
                    bedeutung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bedeutung);
                    break;
                case "inGemarkung":
                    inGemarkung = new AX_Gemarkung_Schluessel(xmlR, "GMN");
                    _AlleAttribute.Add(inGemarkung);
                    break;
                case "kennziffer":
                    kennziffer = new AX_KennzifferGrabloch(xmlR, "GKN");
                    _AlleAttribute.Add(kennziffer);
                    break;
                case "bodenzahlOderGruenlandgrundzahl":
                    bodenzahlOderGruenlandgrundzahl = GetFM_NAS_StringAttribut(xmlR,"WE1");
                    _AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    break;
                case "bodenzahlOderGruenlandgrundzahlGrabloch":
                    // Has its own short code WGL, separate from WE1 used for the plain figure
                    // above.
                    bodenzahlOderGruenlandgrundzahlGrabloch = GetFM_NAS_StringAttribut(xmlR, "WGL");
                    _AlleAttribute.Add(bodenzahlOderGruenlandgrundzahlGrabloch);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
				// Relations are read into their existing objects and are not added to
				// _AlleAttribute.
				case "beschreibt":
					beschreibt.Read_NAS_Relations(xmlR);
					break;
				case "bestimmt":
					bestimmt.Read_NAS_Relations(xmlR);
					break;
				case "gehoertZu":
					gehoertZu.Read_NAS_Relations(xmlR);
					break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region Layer
        /// <summary>
        /// Objektart -> 72003
        /// </summary>
        public override string Objektart
        {
            get
            {
                return "72003";
            }
        }

        /// <summary>
        /// Objektbezeichung -> leer
        /// </summary>
        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                string ret = "";
                return ret;
            }
        }
        #endregion

        #region Write_XML
        /// <summary>
        /// xml ausgeben
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Writes the optional attributes only when set. The relations are written
            // unconditionally with the same tabs, in the order bestimmt, beschreibt, gehoertZu,
            // which differs from the order in Initialize.
            xml_out.AppendLine("<adv:AX_GrablochDerBodenschaetzung gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);
            bedeutung.Write_XML(xml_out, tabs);

            if (inGemarkung != null)
                inGemarkung.Write_XML(xml_out, tabs);

            if (kennziffer != null)
                kennziffer.Write_XML(xml_out, tabs);

            if (bodenzahlOderGruenlandgrundzahl != null)
                bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out, tabs);

            if (bodenzahlOderGruenlandgrundzahlGrabloch != null)
                bodenzahlOderGruenlandgrundzahlGrabloch.Write_XML(xml_out, tabs);

            if (qualitaetsangaben != null)
                qualitaetsangaben.Write_XML(xml_out, tabs);

			bestimmt.Write_XML(xml_out, tabs);
			beschreibt.Write_XML(xml_out, tabs);

			gehoertZu.Write_XML(xml_out, tabs);
			
			xml_out.AppendLine("</adv:AX_GrablochDerBodenschaetzung>");
        }
        #endregion

        #region Zeichenvorschriften
        /// <summary>
        /// Position Signatur 
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern nums = new SOLDEVAN_SignaturNummern();

                // 1100, 2000 and 3000 give "3703", 1200 gives "3709" and 1300 gives "3705". With
                // no key or any other key, PunktSignaturName stays unset.
                if (bedeutung.IsSchlüssel)
                {

                    switch (bedeutung.Schlüssel)
                    {
                        case "1100":
                        case "2000":
                            nums.PunktSignaturName = "3703";
                            break;
                        case "1200":
                            nums.PunktSignaturName = "3709";
                            break;

                        case "1300":
                            nums.PunktSignaturName = "3705";
                            break;
                        case "3000":
                            nums.PunktSignaturName = "3703";
                            break;
                    }
                }

                return nums;

            }
        }
        #endregion

        #region extensions
        #region Zeichenvorschriften
        /// <summary>
        /// Zellen Signaturposition
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur posen = new PPO_Signatur();


            switch (art)
            {
                // Only "WE1" sets a signature ("3641"). Other values return an empty PPO_Signatur.
                case "WE1":
                    posen.Signatur = "3641";
                    break;
            }

            return posen;
        }

        /// <summary>
        /// Point Text liefern
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto = new PTO_Signatur();
            // "4114" is the fallback signature for every branch that does not set its own.
            pto.Signatur = "4114";

            switch (art)
            {
                case "GEM":
                    // Text is set only when both kennziffer and its gemarkungsnummer exist;
                    // otherwise Schriftinhalt stays unset.
                    if (kennziffer != null)
                    {
                        if (kennziffer.gemarkungsnummer != null)
                            pto.Schriftinhalt = kennziffer.gemarkungsnummer;
                    }

                    break;
                case "GKN":
                    pto.Signatur = "4114";

                    // 1300 and 3000 switch to "4106". Every other case, including no key, keeps
                    // "4114".
                    if (bedeutung.IsSchlüssel)
                    {
                        switch (bedeutung.Schlüssel)
                        {
                            case "1100":
                            case "2000":
                            case "1200":
                                pto.Signatur = "4114";

                                break;
                            case "1300":
                            case "3000":
                                pto.Signatur = "4106";

                                break;
                        }
                    }
                    if (kennziffer != null)
                    {
                        if (kennziffer.nummerDesGrablochs != null)
                            pto.Schriftinhalt = kennziffer.nummerDesGrablochs;
                    }

                    break;
                case "WE1_TEXT":
                    pto.Signatur = "4119";

					// The test pit figure overrides the plain figure, but only when the plain one
					// exists. For example, WE1 "45" with WGL "52" gives "52", while WGL alone
					// gives no text.
					if (bodenzahlOderGruenlandgrundzahl != null)
					{
						pto.Schriftinhalt = bodenzahlOderGruenlandgrundzahl.Text;

						if (bodenzahlOderGruenlandgrundzahlGrabloch != null)
							pto.Schriftinhalt = bodenzahlOderGruenlandgrundzahlGrabloch.Text;
					}

                    break;

                default:
                    // An unknown art such as "XYZ" yields the text "XYZ???" with signature "4114"
                    // and logs an error message that carries the object's id.
                    pto.Schriftinhalt = art + "???";

                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_GRABLOCHDERBODENSCHAETZUNG.GETPTOSIGNATUR", LogEventType.Error, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);

                    break;

            }

            return pto;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Bedeutung des Grablochs
    /// </summary>
    public sealed class AX_Bedeutung_GrablochDerBodenschaetzung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Filled once in the static constructor and shared by every instance through InterneListe.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bedeutung_GrablochDerBodenschaetzung()
        {
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1100", "Grabloch, bestimmend, lagerichtig (innerhalb der Fläche)");
            Liste.Add("1200", "Grabloch, bestimmend, lagerichtig (außerhalb des Abschnitts)");
            Liste.Add("1300", "Grabloch, nicht lagerichtig, im Abschnitt nicht vorhanden");
            Liste.Add("2000", "Grabloch für Muster-, Landesmuster-, Vergleichsstück");
            Liste.Add("3000", "Grabloch, nicht bestimmend,lagerichtig");
        }

        /// <summary>
        /// Begins with a key of four spaces until AnalyseXML assigns the element's content.
        /// </summary>
        public AX_Bedeutung_GrablochDerBodenschaetzung() : this("    ") { }

        /// <summary>
        /// Uses element name "bedeutung" and short code "BED". The class derives directly from
        /// FM_NAS_SchlüsselWerte, so it has no KurzBeschreibung.
        /// </summary>
        private AX_Bedeutung_GrablochDerBodenschaetzung(string Schlüssel) : base(Schlüssel, "bedeutung", "BED")
        {
            InterneListe = Liste;
        }
    }
}
