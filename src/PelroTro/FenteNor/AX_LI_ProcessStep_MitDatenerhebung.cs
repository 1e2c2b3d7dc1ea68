/*
 * Models one process step with optional description, date, processor and source children, read
 * from XML and written back. The reading constructor passes the reader to the base with
 * LI_ProcessStep, and AnalyseXML fills one field for each recognised child; a repeated child
 * replaces the earlier value. QAG and organisationName reach into source and processor and create
 * them on set when they are missing. Write_XML prints the children in a fixed order and skips any
 * that is null. The nested fixture checks QAG and exact round trips for a minimal step, a full
 * step and a step without a source.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public class AX_LI_ProcessStep_MitDatenerhebung : FM_NAS_AttributBase
    {
        /// <summary>
        /// Each of these four fields stays null until its element is read, or, for processor and
        /// source, until a setter creates it; Write_XML and the getters treat null as absent.
        /// </summary>
        public AX_LI_ProcessStep_MitDatenerhebung_Description description;
        public FM_NAS_DatumAttribut dateTime;
        public CI_ResponsibleParty processor;
        public AX_LI_Source_MitDatenerhebung source;

        /// <summary>
        /// Leaves all four fields null, so QAG and organisationName return null and Write_XML
        /// writes only the two enclosing elements.
        /// </summary>
        public AX_LI_ProcessStep_MitDatenerhebung()
        { }

        public AX_LI_ProcessStep_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            ReadXmlNodes("LI_ProcessStep", xmlR);
        }

        /// <summary>
        /// Matches on LocalName, so namespace prefixes are ignored.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "description":
                    // The description and dateTime elements wrap a value element, so the reader is
                    // moved on with one Read before the child constructor runs. SkipDecorator then
                    // receives the wrapper name and the parent name.
                    xmlR.Read();
                    description = new AX_LI_ProcessStep_MitDatenerhebung_Description(xmlR, "DES");
                    if (PelnoLix.SkipDecorator(xmlR, "description", "LI_ProcessStep"))
                        return;
                    break;
                case "dateTime":
                    xmlR.Read();
                    dateTime = new FM_NAS_DatumAttribut(xmlR, "DAT");
                    if (PelnoLix.SkipDecorator(xmlR, "dateTime", "LI_ProcessStep"))
                        return;
                    break;
                case "processor":
                    // The processor and source children receive the reader still on their own
                    // element, without the extra Read. Their Write_XML also writes the
                    // gmd:processor and gmd:source tags, which this class never writes itself.
                    processor = new CI_ResponsibleParty(xmlR, "PRO");
                    break;
                case "source":
                    source = new AX_LI_Source_MitDatenerhebung(xmlR, "SRC");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Returns null when there is no processor. Setting the value creates a processor named
        /// processor with short name PRO on first use, then stores the value on it.
        /// </summary>
        public string organisationName
        {
            get
            {
                if (processor != null)
                {
                    return processor.organisationName;
                }
                return null;
            }
            set
            {
                if (processor == null)
                {
                    processor = new CI_ResponsibleParty("processor", "PRO");
                }
                processor.organisationName = value;
            }
        }
        /// <summary>
        /// The getter returns the DES value of this step's single source, or null when no source
        /// was read. The setter creates the source from the value when it is missing; otherwise it
        /// overwrites source.description.Schlüssel, so an existing source must have a description.
        /// </summary>
        public string QAG
        {
            get
            {
                string QAG = null;
                if (source != null)
                {
                    QAG = source.DES;
                }
                return QAG;
            }
            set
            {
                if (source == null)
                {
                    source = new AX_LI_Source_MitDatenerhebung(value, "source", "DES");
                }
                else
                {
                    source.description.Schlüssel = value;
                }
            }
        }
        /// <summary>
        /// Output order is description, dateTime, processor, source, whatever the input order was;
        /// the test inputs follow this order, so their round trips match. The date is rebuilt from
        /// dateTime.Text inside a gco:DateTime element, so any other content of the original
        /// dateTime element is not written back.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The wrapper name is xmlBezeichnung with a gmd prefix added; in the tests it prints
            // gmd:processStep.
            xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">"); //<gmd:processStep>
            xml_out.AppendLine(tabs + "\t<gmd:LI_ProcessStep>");

            //gmd:description
            if (description != null)
            {
                xml_out.AppendLine(tabs + "\t\t<gmd:description>");
                description.Write_XML(xml_out, tabs + "\t\t\t");
                xml_out.AppendLine(tabs + "\t\t</gmd:description>");
            }

            //gmd:dateTime
            if (dateTime != null)
            {
                xml_out.AppendLine(tabs + "\t\t<gmd:dateTime>");
                xml_out.AppendLine(tabs + "\t\t\t<gco:DateTime>" + dateTime.Text + "</gco:DateTime>");
                xml_out.AppendLine(tabs + "\t\t</gmd:dateTime>");
            }

            //gmd:processor
            if (processor != null)
            {
                processor.Write_XML(xml_out, tabs + "\t\t");
            }

            //gmd:source
            if (source != null)
            {
                source.Write_XML(xml_out, tabs + "\t\t");
            }

            xml_out.AppendLine(tabs + "\t</gmd:LI_ProcessStep>");
            xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
        }

        #region Unit-Test
        /// <summary>
        /// Three input documents, each paired with a QAG test and a round-trip test. Every test
        /// calls its Init method first and compares the output with the input minus the namespace
        /// declarations.
        /// </summary>
        [TestFixture]
        public sealed class AX_LI_ProcessStep_MitDatenerhebungTests
        {
            private AX_LI_ProcessStep_MitDatenerhebung AX_LI_ProcessStep_MitDatenerhebung;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            public void InitReader()
            {
                Zeile1_Input = "<gmd:processStep xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" >\r\n";
                Zeile1_Output = "<gmd:processStep>\r\n";
                Eingabe = GetEingabe();

                AX_LI_ProcessStep_MitDatenerhebung = new AX_LI_ProcessStep_MitDatenerhebung(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "DPL");

                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Minimal step with only a description and a source, so QAG is 1200 and Write_XML
            /// skips dateTime and processor.
            /// </summary>
            private static string GetEingabe()
            {
                string Eingabe = "\t<gmd:LI_ProcessStep>\r\n"; //<processStep>
                Eingabe += "\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t</gmd:description>\r\n";
                Eingabe += "\t\t<gmd:source>\r\n";
                Eingabe += "\t\t\t<gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t<AX_Datenerhebung>1200</AX_Datenerhebung>\r\n";
                Eingabe += "\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t</gmd:LI_Source>\r\n";
                Eingabe += "\t\t</gmd:source>\r\n";
                Eingabe += "\t</gmd:LI_ProcessStep>\r\n"; //</processStep>
                Eingabe += "</gmd:processStep>\r\n"; //</processStep>
                return Eingabe;
            }

            [Test]
            public void QAG()
            {
                InitReader();
                Assert.That(AX_LI_ProcessStep_MitDatenerhebung.QAG, Is.EqualTo("1200"));
            }

            [Test]
            public void WriteXml()
            {
                InitReader();
                AX_LI_ProcessStep_MitDatenerhebung.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }


            public void InitReader2()
            {
                Zeile1_Input = "<gmd:processStep xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" >\r\n";
                Zeile1_Output = "<gmd:processStep>\r\n";
                Eingabe = GetEingabe2();
                AX_LI_ProcessStep_MitDatenerhebung = new AX_LI_ProcessStep_MitDatenerhebung(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "DPL");
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Full step with all four children; QAG is 1900, the key of the step's own source.
            /// </summary>
            private static string GetEingabe2()
            {
                string Eingabe = "\t<gmd:LI_ProcessStep>\r\n"; //<processStep>
                Eingabe += "\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t</gmd:description>\r\n";
                Eingabe += "\t\t<gmd:dateTime>\r\n";
                Eingabe += "\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                Eingabe += "\t\t</gmd:dateTime>\r\n";
                Eingabe += "\t\t<gmd:processor>\r\n";
                Eingabe += "\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "\t\t\t\t<gmd:organisationName>\r\n";
                Eingabe += "\t\t\t\t\t<gco:CharacterString>AlreVan</gco:CharacterString>\r\n";
                Eingabe += "\t\t\t\t</gmd:organisationName>\r\n";
                Eingabe += "\t\t\t\t<gmd:role>\r\n";
                Eingabe += "\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                Eingabe += "\t\t\t\t</gmd:role>\r\n";
                Eingabe += "\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "\t\t</gmd:processor>\r\n";
                Eingabe += "\t\t<gmd:source>\r\n";
                Eingabe += "\t\t\t<gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t<AX_Datenerhebung>1900</AX_Datenerhebung>\r\n";
                Eingabe += "\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t</gmd:LI_Source>\r\n";
                Eingabe += "\t\t</gmd:source>\r\n";
                Eingabe += "\t</gmd:LI_ProcessStep>\r\n"; //</processStep>
                Eingabe += "</gmd:processStep>\r\n"; //</processStep>
                return Eingabe;
            }

            [Test]
            public void QAG2()
            {
                InitReader2();
                Assert.That(AX_LI_ProcessStep_MitDatenerhebung.QAG, Is.EqualTo("1900"));
            }

            [Test]
            public void WriteXml2()
            {
                InitReader2();
                AX_LI_ProcessStep_MitDatenerhebung.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }


            public void InitReaderNullSource()
            {
                Zeile1_Input = "<gmd:processStep xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" >\r\n";
                Zeile1_Output = "<gmd:processStep>\r\n";
                Eingabe = GetEingabeNullSource();
                AX_LI_ProcessStep_MitDatenerhebung = new AX_LI_ProcessStep_MitDatenerhebung(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "DPL");
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Step with only a description, so QAG must be null and the output must contain no
            /// source element.
            /// </summary>
            private static string GetEingabeNullSource()
            {
                string Eingabe = "\t<gmd:LI_ProcessStep>\r\n"; //<processStep>
                Eingabe += "\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t</gmd:description>\r\n";
                Eingabe += "\t</gmd:LI_ProcessStep>\r\n"; //</processStep>
                Eingabe += "</gmd:processStep>\r\n"; //</processStep>
                return Eingabe;
            }

            [Test]
            public void QAGNullSource()
            {
                InitReaderNullSource();
                Assert.That(AX_LI_ProcessStep_MitDatenerhebung.QAG, Is.Null);
            }

            [Test]
            public void WriteXmlNullSource()
            {
                InitReaderNullSource();
                AX_LI_ProcessStep_MitDatenerhebung.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
        #endregion
    }
}
