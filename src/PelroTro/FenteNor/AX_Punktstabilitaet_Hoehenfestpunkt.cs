/*
 * Holds eight separate ratings of height stability, each a key-value object of its own type in its
 * own field. Initialize creates all eight before reading. This way AnalyseXML only assigns the key
 * text of the element it is on, and Write_XML can call every rating without null checks.
 * AX_DQHoehenfestpunkt builds this object from its punktstabilitaet element and writes it back
 * through Write_XML.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class AX_Punktstabilitaet_Hoehenfestpunkt : FM_NAS_AttributBase
    {
        /// <summary>
        /// The eight fields are public and writable. AnalyseXML and Write_XML rely on none of them
        /// being set to null after Initialize.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet vermuteteHoehenstabilitaet;
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers gueteDesVermarkungstraegers;
        public AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt topographieUndUmwelt;
        public AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes gueteDesBaugrundes;
        public AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet geologischeStabilitaet;
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand grundwasserstand;
        public AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung grundwasserschwankung;
        public AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen hoehenstabilitaetAusWiederholungsmessungen;

        /// <summary>
        /// The parameterless constructor also runs Initialize. AX_DQHoehenfestpunkt uses it for its
        /// placeholder before any reading.
        /// </summary>
        public AX_Punktstabilitaet_Hoehenfestpunkt() { Initialize(); }

        private void Initialize()
        {
            vermuteteHoehenstabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt_VermuteteHoehenstabilitaet();
            gueteDesVermarkungstraegers = new AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesVermarkungstraegers();
            topographieUndUmwelt = new AX_Punktstabilitaet_Hoehenfestpunkt_TopographieUndUmwelt();
            gueteDesBaugrundes = new AX_Punktstabilitaet_Hoehenfestpunkt_GueteDesBaugrundes();
            geologischeStabilitaet = new AX_Punktstabilitaet_Hoehenfestpunkt_GeologischeStabilitaet();
            grundwasserstand = new AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserstand();
            grundwasserschwankung = new AX_Punktstabilitaet_Hoehenfestpunkt_Grundwasserschwankung();
            hoehenstabilitaetAusWiederholungsmessungen = new AX_Punktstabilitaet_Hoehenfestpunkt_HoehenstabilitaetAusWiederholungsmessungen();
        }

        public AX_Punktstabilitaet_Hoehenfestpunkt(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // Must come before ReadXmlNodes, because every AnalyseXML case writes into an existing
            // rating object.
            Initialize();            
            ReadXmlNodes("AX_Punktstabilitaet_Hoehenfestpunkt", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Every case takes the element's whole text as the key with
                // ReadElementContentAsString, which also moves the reader past that element. A
                // repeated element overwrites the earlier key, and names not listed here go to the
                // base.
                case "vermuteteHoehenstabilitaet":
                    vermuteteHoehenstabilitaet.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "gueteDesVermarkungstraegers":
                    gueteDesVermarkungstraegers.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "topographieUndUmwelt":
                    topographieUndUmwelt.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "gueteDesBaugrundes":
                    gueteDesBaugrundes.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "geologischeStabilitaet":
                    geologischeStabilitaet.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "grundwasserstand":
                    grundwasserstand.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "grundwasserschwankung":
                    grundwasserschwankung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                case "hoehenstabilitaetAusWiederholungsmessungen":
                    hoehenstabilitaetAusWiederholungsmessungen.Schlüssel = xmlR.ReadElementContentAsString();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Schreibt die gelesenen Bewertungen im Element des Typs, ohne Schlüssel bleibt eine Bewertung weg. </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // The calls below fix the output order of the ratings, whatever order they were read
            // in. Each rating is written one level deeper than the type element.
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_Punktstabilitaet_Hoehenfestpunkt>");
            vermuteteHoehenstabilitaet.Write_XML(xml_out, tabs + "\t\t");
            gueteDesVermarkungstraegers.Write_XML(xml_out, tabs + "\t\t");
            topographieUndUmwelt.Write_XML(xml_out, tabs + "\t\t");
            gueteDesBaugrundes.Write_XML(xml_out, tabs + "\t\t");
            geologischeStabilitaet.Write_XML(xml_out, tabs + "\t\t");
            grundwasserstand.Write_XML(xml_out, tabs + "\t\t");
            grundwasserschwankung.Write_XML(xml_out, tabs + "\t\t");
            hoehenstabilitaetAusWiederholungsmessungen.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</AX_Punktstabilitaet_Hoehenfestpunkt>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
