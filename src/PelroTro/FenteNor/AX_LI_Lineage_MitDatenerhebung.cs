/*
 * Models a lineage attribute that holds a list of sources and a list of process steps, read from
 * XML and written back. The reading constructor creates both lists and then passes the reader to
 * the base with LI_Lineage, while AnalyseXML adds a source or a process step for each matching
 * child. QAG reads the key of the first source and falls back to the first process step's own QAG
 * when that key is missing or blank. Write_XML puts a wrapper named by xmlBezeichnung around
 * gmd:LI_Lineage and writes all sources before all process steps. The nested NUnit fixture checks
 * QAG and checks that parsing followed by Write_XML reproduces the input.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_LI_Lineage_MitDatenerhebung : FM_NAS_AttributBase
    {
        /// <summary>
        /// Every source child found under LI_Lineage, in document order; only index 0 feeds QAG,
        /// the others are only written back out.
        /// </summary>
        public List<AX_LI_Source_MitDatenerhebung> source { get; set; }
        /// <summary>
        /// Every processStep child, in document order; QAG uses only the first one, and only when
        /// the first source gives no usable key.
        /// </summary>
        public List<AX_LI_ProcessStep_MitDatenerhebung> processStep { get; set; }

        /// <summary>
        /// Starts with empty lists, so QAG returns null and Write_XML writes an empty LI_Lineage
        /// until items are added or QAG is set.
        /// </summary>
        public AX_LI_Lineage_MitDatenerhebung()
        {
            Initialize();
        }

        public AX_LI_Lineage_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // Initialize must run before ReadXmlNodes because AnalyseXML appends to the lists
            // during the read; with the lists still null, the first source or processStep child
            // would throw a NullReferenceException.
            Initialize();
            ReadXmlNodes("LI_Lineage", xmlR);
        }

        /// <summary>
        /// Matches on LocalName only, so a gmd: prefix makes no difference. Each source or
        /// processStep child is parsed from the same reader by its own constructor, with the short
        /// names SRC and PST. A repeated child is appended rather than replacing the earlier one.
        /// Any other element goes to the base handler.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "source":
                    source.Add(new AX_LI_Source_MitDatenerhebung(xmlR, "SRC"));
                    break;
                case "processStep":
                    processStep.Add(new AX_LI_ProcessStep_MitDatenerhebung(xmlR, "PST"));
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        private void Initialize()
        {
            source = new List<AX_LI_Source_MitDatenerhebung>();
            processStep = new List<AX_LI_ProcessStep_MitDatenerhebung>();
        }

        /// <summary>
        /// The getter prefers source[0].description.Schlüssel and uses processStep[0].QAG when that
        /// key is null or blank. It reads description without a null check, so the first source
        /// must carry one. Example from the second test: there is no top-level source, so QAG stays
        /// null; the first step's source gives 1000, and 1000 is returned although a later step
        /// holds 1900.
        /// </summary>
        public string QAG
        {
            get
            {
                string QAG = null;
                if (source.Count > 0)//sollte eigentlich höchsten 1 mal auftreten
                {
                    if (source[0] != null)
                    {
                        QAG = source[0].description.Schlüssel;
                    }
                }
                // A key of exactly four spaces counts as blank, the same as null; an empty string
                // or other whitespace does not trigger the fallback.
                if (QAG == null || QAG == "    ")
                {
                    if (processStep.Count > 0) //sollte eigentlich höchsten 1 mal auftreten
                    {
                        if (processStep[0] != null)
                        {
                            QAG = processStep[0].QAG;
                        }
                    }

                }
                return QAG;
            }
            // Setting affects only the top-level source list. With no source, it adds one built
            // from the value; otherwise it overwrites the first source's key. Any further sources
            // and all process steps are left unchanged.
            set
            {
                if (source.Count == 0)
                {
                    source.Add(new AX_LI_Source_MitDatenerhebung(value, "source", "DES"));
                }
                else
                {
                    source[0].description.Schlüssel = value;
                }
            }
        }

        /// <summary>
        /// Each nesting level is indented by one more tab, and each child lays itself out through
        /// its own Write_XML. All sources are written before all process steps, so an input where a
        /// processStep comes before a source is written back reordered. The tests use source-first
        /// input, so their output matches the input exactly.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // In the tests this line prints <herkunft>, without the namespace declarations that
            // the input start tag carried.
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            //LI_Lineage
            xml_out.AppendLine(tabs + "\t<gmd:LI_Lineage>");
            // Both constructors create the lists; a list is null only when a caller has set it so,
            // and then nothing of it is written inside LI_Lineage.
            if (source != null)
            {
                foreach (AX_LI_Source_MitDatenerhebung item in source)
                {
                    //LI_Source
                    item.Write_XML(xml_out, tabs + "\t\t");
                }
            }

            if (processStep != null)
            {
                foreach (AX_LI_ProcessStep_MitDatenerhebung item in processStep)
                {
                    //LI_ProcessStep
                    item.Write_XML(xml_out, tabs + "\t\t");
                }
            }
            xml_out.AppendLine(tabs + "\t</gmd:LI_Lineage>");
            //LI_Lineage Ende
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }

        #region Unit-Test
        /// <summary>
        /// Each test calls its Init method first instead of relying on a setup attribute, so the
        /// shared fields are rebuilt for every test. The expected output is the input minus the
        /// namespace declarations on its first line, which checks a full read-write round trip.
        /// </summary>
        [TestFixture]
        public sealed class AX_LI_Lineage_MitDatenerhebungTests
        {
            private AX_LI_Lineage_MitDatenerhebung AX_LI_Lineage_MitDatenerhebung;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;
            private string Zeile1_Output;

            /// <summary>
            /// Zeile1_Input declares the gmd and gco prefixes so that the prefixed body parses.
            /// Zeile1_Output is the same start tag as Write_XML prints it.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<herkunft xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" >\r\n";
                Zeile1_Output = "<herkunft>\r\n";
                Eingabe = GetEingabe();

                AX_LI_Lineage_MitDatenerhebung = new AX_LI_Lineage_MitDatenerhebung(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "DPL");

                xml_out = new StringBuilder();
            }

            /// <summary>
            /// One top-level source with key 1200 and two process steps, each carrying its own
            /// source; QAG must return 1200, so the fallback is never reached.
            /// </summary>
            private static string GetEingabe()
            {
                string Eingabe = "\t<gmd:LI_Lineage>\r\n";
                Eingabe += "\t\t<gmd:source>\r\n";
                Eingabe += "\t\t\t<gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t<AX_Datenerhebung>1200</AX_Datenerhebung>\r\n";
                Eingabe += "\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t</gmd:LI_Source>\r\n";
                Eingabe += "\t\t</gmd:source>\r\n";
                Eingabe += "\t\t<gmd:processStep>\r\n";
                Eingabe += "\t\t\t<gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t<gmd:source>\r\n";
                Eingabe += "\t\t\t\t\t<gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<AX_Datenerhebung>1200</AX_Datenerhebung>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t</gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t</gmd:source>\r\n";
                Eingabe += "\t\t\t</gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t</gmd:processStep>\r\n";
                Eingabe += "\t\t<gmd:processStep>\r\n";
                Eingabe += "\t\t\t<gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t<gmd:dateTime>\r\n";
                Eingabe += "\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                Eingabe += "\t\t\t\t</gmd:dateTime>\r\n";
                Eingabe += "\t\t\t\t<gmd:processor>\r\n";
                Eingabe += "\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:organisationName>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gco:CharacterString>AlreVan</gco:CharacterString>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:organisationName>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:role>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:role>\r\n";
                Eingabe += "\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "\t\t\t\t</gmd:processor>\r\n";
                Eingabe += "\t\t\t\t<gmd:source>\r\n";
                Eingabe += "\t\t\t\t\t<gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<AX_Datenerhebung>1900</AX_Datenerhebung>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t</gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t</gmd:source>\r\n";
                Eingabe += "\t\t\t</gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t</gmd:processStep>\r\n";
                Eingabe += "\t</gmd:LI_Lineage>\r\n";
                Eingabe += "</herkunft>\r\n";
                return Eingabe;
            }

            [Test]
            public void QAG()
            {
                InitReader();
                Assert.That(AX_LI_Lineage_MitDatenerhebung.QAG, Is.EqualTo("1200"));
            }

            [Test]
            public void WriteXml()
            {
                InitReader();
                AX_LI_Lineage_MitDatenerhebung.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

            /// <summary>
            /// Same setup as InitReader, but over the second document, which has no top-level
            /// source.
            /// </summary>
            public void InitReader2()
            {
                Zeile1_Input = "<herkunft xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" >\r\n";
                Zeile1_Output = "<herkunft>\r\n";
                Eingabe = GetEingabe2();
                AX_LI_Lineage_MitDatenerhebung = new AX_LI_Lineage_MitDatenerhebung(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "DPL");
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Two process steps and no top-level source, so QAG falls back to the first step,
            /// whose source key is 1000; the second step's 1900 is never looked at.
            /// </summary>
            private static string GetEingabe2()
            {
                string Eingabe = "\t<gmd:LI_Lineage>\r\n";
                Eingabe += "\t\t<gmd:processStep>\r\n";
                Eingabe += "\t\t\t<gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t<gmd:source>\r\n";
                Eingabe += "\t\t\t\t\t<gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<AX_Datenerhebung>1000</AX_Datenerhebung>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t</gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t</gmd:source>\r\n";
                Eingabe += "\t\t\t</gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t</gmd:processStep>\r\n";
                Eingabe += "\t\t<gmd:processStep>\r\n";
                Eingabe += "\t\t\t<gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t<gmd:dateTime>\r\n";
                Eingabe += "\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                Eingabe += "\t\t\t\t</gmd:dateTime>\r\n";
                Eingabe += "\t\t\t\t<gmd:processor>\r\n";
                Eingabe += "\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:organisationName>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gco:CharacterString>AlreVan</gco:CharacterString>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:organisationName>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:role>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:role>\r\n";
                Eingabe += "\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "\t\t\t\t</gmd:processor>\r\n";
                Eingabe += "\t\t\t\t<gmd:source>\r\n";
                Eingabe += "\t\t\t\t\t<gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t\t\t<gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<AX_Datenerhebung>1900</AX_Datenerhebung>\r\n";
                Eingabe += "\t\t\t\t\t\t</gmd:description>\r\n";
                Eingabe += "\t\t\t\t\t</gmd:LI_Source>\r\n";
                Eingabe += "\t\t\t\t</gmd:source>\r\n";
                Eingabe += "\t\t\t</gmd:LI_ProcessStep>\r\n";
                Eingabe += "\t\t</gmd:processStep>\r\n";
                Eingabe += "\t</gmd:LI_Lineage>\r\n";
                Eingabe += "</herkunft>\r\n";
                return Eingabe;
            }

            [Test]
            public void QAG2()
            {
                InitReader2();
                Assert.That(AX_LI_Lineage_MitDatenerhebung.QAG, Is.EqualTo("1000"));
            }

            [Test]
            public void WriteXml2()
            {
                InitReader2();
                AX_LI_Lineage_MitDatenerhebung.Write_XML(xml_out, "");
                // The round trip stays exact because, with no source, the output begins directly
                // with the process steps, as the input does.
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
        #endregion
    }

}
