/*
 * Represents a comment object that is written out as XML comments rather than elements. The
 * constructor stores the first text line and gives each instance a sequential id from a shared
 * static counter. AddLine queues further lines, and Write_XML writes the first text and then each
 * queued line as its own comment. The interface members beyond these are fixed stubs that return
 * null, false, zero or a constant, so the object carries no attributes, geometry or display data.
 * A nested NUnit fixture resets the counter before each test so that ids are predictable.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Comment : IAX_Comment, IAA_Objekt, Igml_Object
    {
        /// <summary>
        /// Counter shared by all instances and incremented in every constructor call. Only the test
        /// fixture below resets it, so ids keep rising across all comments created in the process.
        /// </summary>
        static int _ID_Static = 0;
        #region Attribute

        private string _Inhalt;
        /// <summary>
        /// Stays null until the first AddLine call, and Write_XML skips it while it is null.
        /// </summary>
        private List<string> AdditionalLines;
        public string Inhalt { get { return _Inhalt; } set { _Inhalt = value; } }

        // Interface IAX_Comment

        public void AddLine(string line) { if (AdditionalLines == null) { AdditionalLines = new List<string>(); } AdditionalLines.Add(line); }

        // Interface IInterface IAA_Basisobjekt

        public string id { get; set; }

        // Interface IInterface IAA_Objekt

        public IFM_NAS_Relation hatDirektUnten { get; set; }
        public IFM_NAS_Relation istTeilVon { get; set; }

        #endregion Attribute
        #region Konstruktoren
        /// <summary>
        /// Delegates with a single space as content, so a default object still writes a comment:
        /// "&lt;!--   --&gt;".
        /// </summary>
        public AX_Comment()
            : this(" ")
        {
        }
        public AX_Comment(string inhalt)
        {
            Inhalt = inhalt;
            // The increment comes before formatting, so the first id after a reset is 1. For
            // example, counter 1 gives "1".PadLeft(13,'0') = "0000000000001" and the id
            // "DU_0000000000001". Values wider than 13 digits are not truncated.
            _ID_Static++;
            id = "DU_" + _ID_Static.ToString().PadLeft(13, '0');
            Objektart = "Comment";
        }
        #endregion Konstruktoren

        #region Xml Lesen und Schreiben
        /// <summary>
        /// The tabs argument is not applied, so the output is the same for "" and "\t\t", as the
        /// two write tests check. Null content skips only the first comment. Added lines still
        /// follow in the order they were added, each ending with AppendLine's newline.
        /// </summary>
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            if (_Inhalt != null) xml_out.AppendLine("<!-- " + _Inhalt + " -->");
            if (AdditionalLines != null)
            {
                foreach (var a in AdditionalLines)
                {
                    xml_out.AppendLine("<!-- " + a + " -->");
                }
            }
        }
        #endregion Xml Lesen und Schreiben

        #region Interface ISaGKarte_Object

        // Analyse
        public IFM_NAS_AttributBase GetAttributByIndex(int index) { return null; }
        public int ZahlDerAttribute { get { return 0; } }
        public bool HasGeometry { get { return false; } }
        public string FirstModellName { get; set; }
        public string Objektart { get; set; }
        public string Objektartengruppe { get { return null; } }
        public string Objekt_Klassenname { get { return null; } }

        // Zeichnen
        public void RegisterAP_PTO(IAP_PTO pto) { }
        public Dictionary<string, IAP_PTO> AP_PTOs { get { return null; } }
        public PPO_Signatur GetPpoSignatur(string art) { return default(PPO_Signatur); }
        public bool IsPpoSignatur { get { return false; } }
        public PTO_Signatur GetPtoSignatur(string art) { return default(PTO_Signatur); }
        public bool IsPtoSignatur { get { return false; } }
        public string DefaultPtoArt { get { return null; } }
        public string PunktSignatur { get { return null; } }
        public bool IsPunktSignatur { get { return false; } }
        public bool Hat_AP_PPO { get; set; }
        public bool Hat_AP_PTO { get; set; }
        public IAP_PPO AP_PPO { get; set; }
        public IAP_PTO AP_PTO { get; set; }
        public bool AP_DarstellungWurdeBereitsAngewandt { get; set; }
        public IAA_Objekt AP_Darstellung { get; set; }
        public string Basis_LayerRing { get { return null; } }
        public string LayerRing { get { return null; } }

        // Lebensdauer
        public Fortführungsart FortführungsArt { get { return Fortführungsart.Insert; } set { } }

        // Anlass
        public string Anlass { get; set; }

        // neue Interfaces
        public bool IsOverlapCandidate(ISimpleBoundingBox boundingbox) { return true; }
        #region Interface IAA_Objekt
        /// <summary>
        /// Explicit implementation with its own backing storage. A value set through an IAA_Objekt
        /// reference is not seen by the public lebenszeitintervall property below, and the reverse
        /// also holds.
        /// </summary>
        IAA_Lebenszeitintervall IAA_Objekt.lebenszeitintervall { get; set; }
        public IAA_Lebenszeitintervall lebenszeitintervall { get; set; }
        public DateTime lebenszeitBeginnt { get; set; }
        public DateTime lebenszeitEndet { get; set; }
        #endregion

        #endregion IKonvKarteObject

        #region Testklassen
        /// <summary>
        /// Nested so that it can reach the private static counter of the enclosing class.
        /// </summary>
        [TestFixture]
        public class AX_CommentTests
        {

            protected AX_Comment AX_Comment;
            protected string Soll_xml;
            public AX_CommentTests()
            {
            }

            [SetUp]
            public void Init()
            {
                // This reset is required because the counter is static. Without it, the id test
                // would depend on how many objects earlier tests had created.
                PelroTro.FenteNor.AX_Comment._ID_Static = 0;
                // Die zu überprüfende Klasse
                AX_Comment = new AX_Comment("Hallo");
                // The "\r\n" ending assumes that AppendLine's Environment.NewLine is CRLF, as it
                // is on Windows.
                Soll_xml = "<!-- Hallo -->\r\n";
            }
            // jetzt alle die zusätzlichen Tests

            #region Objektart und Bezeichnungen
            [Test]
            public void AX_CommentTests_id_DU0001()
            {
                // Testet die Initialisierung des Strings
                Assert.AreEqual(@"DU_0000000000001", AX_Comment.id);
            }
            [Test]
            public void AX_CommentTests_Objektart_Comment()
            {
                Assert.AreEqual(@"Comment", AX_Comment.Objektart);
            }

            #endregion Objektart und Bezeichnungen

            #region Table

            #region Text Objektart, Objekt_Kurzbezeichnung
            [Test]
            public void AX_CommentTests_Text_Inhalt()
            {
                Assert.AreEqual(@"Hallo", AX_Comment.Inhalt);
            }

            #endregion Text Objektart, Objekt_Kurzbezeichnung

            #endregion Table

            // die Testmethoden für das XML Schreiben und die Wertelistentests
            [Test]
            public void FM_NAS_SchlüsselWerteTests_Write_XML_xml_out()
            {
                StringBuilder xml_out = new StringBuilder();
                AX_Comment.Write_XML(xml_out, "");
                // prüfe
                Assert.AreEqual(Soll_xml, xml_out.ToString());
            }

            [Test]
            public void FM_NAS_SchlüsselWerteTests_Write_XML_xml_out_2tabs()
            {
                StringBuilder xml_out = new StringBuilder();
                AX_Comment.Write_XML(xml_out, "\t\t");
                // prüfe
                Assert.AreEqual(Soll_xml, xml_out.ToString());
            }
        }
        #endregion Testklassen
    }
}
