/*
 * Models a watercourse object that is read from XML, written back as XML, and mapped to layer
 * names, land-use keys and map signatures. Every constructor path runs Initialize, so funktion,
 * hydrologischesMerkmal and zustand start as key-value objects that AnalyseXML fills by setting
 * their Schlüssel. The name attribute exists only after a name element has been read. The derived
 * members guard each lookup with IsSchlüssel, and several of them store their result in an
 * inherited field before returning it, so that field holds whatever was computed last.
 */
using System.Text;
using System.Xml;

using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    public sealed class AX_Fliessgewaesser : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        public IFM_NAS_SchlüsselWerte funktion { get; set; }
        /// <summary>
        /// Stays null until AnalyseXML meets a name element, so NutzungsartZusatz and Write_XML
        /// both check it before use.
        /// </summary>
        public AX_Lagebezeichnung name { get; set; }
        public IFM_NAS_SchlüsselWerte hydrologischesMerkmal { get; set; }
        public IFM_NAS_SchlüsselWerte zustand { get; set; }

        public AX_Fliessgewaesser()
            : this(true)
        {
        }

        public AX_Fliessgewaesser(bool leer)
            : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Builds the three code-list objects up front, so the members below can call IsSchlüssel
        /// and Schlüssel without null checks; zustand uses the canal status list.
        /// </summary>
        private void Initialize()
        {
            funktion = new AX_Funktion_Fliessgewaesser();
            hydrologischesMerkmal = new AX_HydrologischesMerkmal_Fliessgewaesser();
            zustand = new AX_Zustand_Kanal();
        }

        /// <summary>
        /// Calls the base constructor with leer set to false, then hands the reader and the
        /// expected element name to ReadXmlNodes.
        /// </summary>
        public AX_Fliessgewaesser(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Fliessgewaesser", xmlR);
        }

        /// <summary>
        /// Each recognised child element sets the key of the matching pre-built object from the
        /// element text and records that object in _AlleAttribute. Name is instead built fresh from
        /// the reader with the tag NAM. Any other element goes to the base implementation.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "name":
                    name = new AX_Lagebezeichnung(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "hydrologischesMerkmal":
                    hydrologischesMerkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(hydrologischesMerkmal);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get
            {
                return "44001";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Appends the funktion key and its layer text, then the zustand key and its layer text,
        /// each only when set; hydrologischesMerkmal never affects the layer. For example, funktion
        /// 8300 with zustand 4000 gives the base ring, then _8300_ and the funktion text, then
        /// _4000_ and the zustand text.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string ring = base.LayerRing;

                if (funktion.IsSchlüssel)
                {
                    ring = ring + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }
                if (zustand.IsSchlüssel)
                {
                    ring = ring + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }

                return ring;
            }
        }
        public override string NutzungsartAllgemein
        {
            get
            {
                return "Fließgewässer";
            }
        }

        public override string NutzungsartZusatz
        {
            get
            {
                // Returns null when there is no name and no zustand key. Otherwise the place name
                // comes first, and the zustand description is joined after it with one space.
                string zusatz = null;

                if (name != null)
                {
                    zusatz = name.LageBezeichnung;
                }

                if (zustand.IsSchlüssel)
                {
                    if (zusatz == null)
                    {
                        zusatz = zustand.Beschreibung;
                    }
                    else
                    {
                        zusatz = zusatz + " " + zustand.Beschreibung;
                    }
                }

                return zusatz;
            }
        }

        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Starts from the general label and swaps in the funktion description whenever a
                // key is set.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;

                if (funktion.IsSchlüssel)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }

                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel6()
        {
            // Default value, kept when funktion has no key. A set key with a case below is mapped.
            // Any other set key is passed to ReportNutzungsartNRWSchlüssel with FKT, and the
            // default stays.
            _NutzungsartNRWSchlüssel = "41000";

            if (funktion.IsSchlüssel)
            {
                switch (funktion.Schlüssel)
                {
                    case "8200":
                        _NutzungsartNRWSchlüssel = "41100";
                        break;
                    case "8210":
                        _NutzungsartNRWSchlüssel = "41110";
                        break;
                    case "8220":
                        _NutzungsartNRWSchlüssel = "41120";
                        break;
                    case "8230":
                        _NutzungsartNRWSchlüssel = "41130";
                        break;
                    case "8300":
                        _NutzungsartNRWSchlüssel = "41200";
                        break;
                    case "8400":
                        _NutzungsartNRWSchlüssel = "41300";
                        break;
                    case "8410":
                        _NutzungsartNRWSchlüssel = "41310";
                        break;
                    case "8500":
                        _NutzungsartNRWSchlüssel = "41400";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartNRWSchlüssel7()
        {
            // Writes the same inherited field as NutzungsartNRWSchlüssel6 but maps fewer keys,
            // because 8210, 8230 and 8410 have no case here. For example, funktion 8210 gives
            // 41110 above, but here it is reported and leaves 41000000.
            _NutzungsartNRWSchlüssel = "41000000";

            if (funktion.IsSchlüssel)
            {
                switch (funktion.Schlüssel)
                {
                    case "8200":
                        _NutzungsartNRWSchlüssel = "41010000";
                        break;
                    case "8220":
                        _NutzungsartNRWSchlüssel = "41010200";
                        break;
                    case "8300":
                        _NutzungsartNRWSchlüssel = "41020000";
                        break;
                    case "8400":
                        _NutzungsartNRWSchlüssel = "41030000";
                        break;
                    case "8500":
                        _NutzungsartNRWSchlüssel = "41040000";
                        break;
                    default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                }
            }
            return _NutzungsartNRWSchlüssel;
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "FW";

                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Writes the opening tag with the id, then the base content, then the attributes in the
        /// fixed order funktion, name, hydrologischesMerkmal, zustand, then the closing tag. Name
        /// is skipped while null, and tabs is passed on unchanged.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Fliessgewaesser gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);

            funktion.Write_XML(xml_out, tabs);     
            if (name != null) name.Write_XML(xml_out, tabs);
            hydrologischesMerkmal.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Fliessgewaesser>");
        }
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // Default area, line and point signatures, returned unchanged unless the case
                // below applies.
                SOLDEVAN_SignaturNummern sidi = new SOLDEVAN_SignaturNummern();

                sidi.FlächenSignaturName = "1410";
                sidi.LinienSignaturName = "2518";
                sidi.PunktSignaturName = "3488";

                string zustandWert;

                if (zustand.IsSchlüssel)
                {
                    zustandWert = zustand.Schlüssel;
                }
                else
                {
                    // A missing zustand key becomes 0000, so the switch falls to its default and
                    // the defaults stay.
                    zustandWert = "0000";
                }

                switch (zustandWert)
                {
                    //Im Bau
                    case "4000":
                        // Only zustand 4000 combined with funktion 8300 swaps the line and point
                        // signatures. For example, zustand 4000 with funktion 8200 keeps 2518 and
                        // 3488.
                        if (funktion.IsSchlüssel)
                        {
                            switch (funktion.Schlüssel)
                            {
                                //Kanal
                                case "8300":
                                    sidi.LinienSignaturName = "2519";
                                    sidi.PunktSignaturName = "3490";

                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
                return sidi;
            }
        }
        /// <summary>
        /// Fließpfeil maps to 3488, the default point signature in PosSignatur, and FKT maps to
        /// 3490, the point signature used there for 8300 with 4000. Any other ppoart leaves
        /// Signatur as a new PPO_Signatur has it. The positioning rule 1107 is set in every case.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur ppo;
            ppo = new PPO_Signatur();

            if (ppoart == "Fließpfeil")
            {
                ppo.Signatur = "3488";
            }
            if (ppoart == "FKT")
            {
                ppo.Signatur = "3490";
            }

            ppo.Positionierungsregel = "1107";

            return ppo;
        }

    }
}
