/*
 * Wraps a NAS attribute whose text holds a boolean, keeping a bool flag and the inherited text in
 * step. Each constructor lets the base class take the text from an XmlReader or a string, then
 * assigns Wert, whose setter rewrites the text to lower-case "true" or "false". Any text other
 * than a case-insensitive "true", such as "quatsch", ends up as false. Assigning Text directly
 * instead parses it into the flag but stores the string as given. ToString hands back the
 * inherited Beschreibung. A nested NUnit fixture builds seven instances in SetUp and checks text,
 * flag, description, ToString and the written XML.
 */
using System;
using System.Xml;
using NUnit.Framework;
#region Using

#endregion Using

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Boolesches NAS-Attribut.
	/// </summary>
	public sealed class FM_NAS_BooleanAttribut : FM_NAS_StringAttribut, IFM_NAS_BooleanAttribut
	{
		/// <summary>
		/// Cached flag that Wert returns directly, so it stays current only because both the Wert
		/// and Text setters update it.
		/// </summary>
		private bool _Wert;			// maßgeblicher Wert
		
		//===========================================================================
		public FM_NAS_BooleanAttribut(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		//===========================================================================
		{
			// Set through Wert, so the text is normalised as by the other constructors: "TRUE"
			// gives Wert true and Text "true", and the element is written back as xs:boolean.
			Wert = Text.Equals("true", StringComparison.OrdinalIgnoreCase);
		}
		
		//----------------------------------------------------------------------------
		public FM_NAS_BooleanAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
			: base(text, xmlBezeichnung, kurzbezeichnung)
		//----------------------------------------------------------------------------
		{
			// Text here is whatever the base constructor stored; "True" gives Wert true with Text
			// rewritten to "true", while "quatsch" gives Wert false and Text "false".
			this.Wert = Text.Equals("true", StringComparison.OrdinalIgnoreCase);	// Setzt Wert!
		}
		
        //-------------------------------------------------------------------------
        public FM_NAS_BooleanAttribut(bool wert, string xmlBezeichnung, string kurzbezeichnung)
			: base(wert.ToString(), xmlBezeichnung, kurzbezeichnung)
        //-------------------------------------------------------------------------
		{
			// The base received wert.ToString(), which is "True" or "False" with a capital letter;
			// assigning Wert afterwards replaces it with the lower-case form the expected XML in
			// the tests uses.
			this.Wert = wert;	// Setzt Wert und Text "true"/"false"
		}
		//====================================================================
		public bool Wert
		//====================================================================
		{
			// Returns the cached flag without parsing Text again.
			get {
					return _Wert;
				}
			set	{
					_Wert = value;
					// Writes through the inherited setter, so the Text override below is bypassed
					// and _Wert keeps the value just assigned.
					if (value) base.Text = "true";
					else base.Text = "false";
				}
		}
		//====================================================================
		#region Override
		//====================================================================
		public override string Text
		//====================================================================
		{
			// Only the setter is overridden; reads of Text go to the inherited getter.
			set {
					// Only "true" in any letter case sets the flag; everything else, including an
					// empty string, clears it, and a null value throws here before _Text is
					// changed.
					_Wert = value.Equals("true", StringComparison.OrdinalIgnoreCase);
				    // The string is stored unchanged, so Text = "TRUE" sets Wert true but keeps
				    // the upper-case spelling, unlike assigning Wert, which normalises it.
				    _Text = value;
				}
		}
		
		/// <summary>
		///  Liefert den Wert als String
		/// </summary>
		/// <returns>Wert</returns>
		//--------------------------------------------------------------------------------------
		public override string ToString()
		//--------------------------------------------------------------------------------------
		{
			// The tests expect this to match the normalised text, "true" or "false", for every
			// instance they check.
			return Beschreibung;
		}
		#endregion Override
		//====================================================================
		
		#region Tests
		//====================================================================
		[TestFixture]
		public class FM_NAS_BooleanAttributTests
		//====================================================================
		{
			#region Variablen
			//Variablen
			protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut;
			/// <summary>
			/// Expected XML for a false attribute: lower-case text inside the element and a CRLF
			/// line end.
			/// </summary>
			protected string Soll_xml;
			protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut2;
			/// <summary>
			/// Expected XML for a true attribute, shared by the instances read from or built with
			/// "true".
			/// </summary>
			protected string Soll_xml2;
			protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut3;
			protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut4;
			protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut5;
			protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut6;
			protected FM_NAS_BooleanAttribut FM_NAS_BooleanAttribut7;
			#endregion Variablen
			
			#region Init
			//Init
			[SetUp]
			public void Init()
			{
				string XML = "<FM_NAS_Attribut>false</FM_NAS_Attribut>\r\n";
           		// Builds the XmlReader that the reader constructor consumes for the first
           		// instance.
           		XmlReader _xmlR = PelnoLix.CreateReader(XML);
				FM_NAS_BooleanAttribut = new FM_NAS_BooleanAttribut(_xmlR,"ATB");
				this.Soll_xml = "<FM_NAS_Attribut>false</FM_NAS_Attribut>\r\n";

				string XML2 = "<FM_NAS_Attribut>true</FM_NAS_Attribut>\r\n";
           		XmlReader _xmlR2 = PelnoLix.CreateReader(XML2);
				FM_NAS_BooleanAttribut2 = new FM_NAS_BooleanAttribut(_xmlR2,"ATB");
				this.Soll_xml2 = "<FM_NAS_Attribut>true</FM_NAS_Attribut>\r\n";

				FM_NAS_BooleanAttribut3 = new FM_NAS_BooleanAttribut("true", "FM_NAS_Attribut", "ATB");
				FM_NAS_BooleanAttribut4 = new FM_NAS_BooleanAttribut("false", "FM_NAS_Attribut", "ATB");
				// Unparsable text; the constructor maps it to Wert false and rewrites Text to
				// "false".
				FM_NAS_BooleanAttribut5 = new FM_NAS_BooleanAttribut("quatsch", "FM_NAS_Attribut", "ATB");
				// The bool constructors start from "False" or "True" and must end with lower-case
				// text.
				FM_NAS_BooleanAttribut6 = new FM_NAS_BooleanAttribut(false, "FM_NAS_Attribut", "ATB");
				FM_NAS_BooleanAttribut7 = new FM_NAS_BooleanAttribut(true, "FM_NAS_Attribut", "ATB");

			}
			#endregion Init
			
			#region Tests
			
			//Tests
			[Test]
			public void Text_false()
			{
				// Read from a false element, the text is still "false" after the Wert setter has
				// rewritten it.
				Assert.AreEqual("false", FM_NAS_BooleanAttribut.Text);
			}
			[Test]
			public void Wert_false()
			{
				Assert.AreEqual(false, FM_NAS_BooleanAttribut.Wert);
			}
			[Test]
			public void KurzBezeichnung()
			{
				Assert.AreEqual("ATB", FM_NAS_BooleanAttribut.KurzBezeichnung);
			}
			[Test]
			public void Beschreibung()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut.Beschreibung);
			}
			[Test]
			public void Tests_ToString()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut.ToString());
			}
			[Test]
			public void Write_XML_xml_out()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				// An empty indent string writes the element with no leading whitespace.
				FM_NAS_BooleanAttribut.Write_XML(xml_out, "");
				Assert.AreEqual(Soll_xml, xml_out.ToString());
			}
			
			[Test]
			public void Write_XML_xml_out_2()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				// An integer indent of 2 must produce the same two tabs as the string "\t\t" in
				// the next test.
				FM_NAS_BooleanAttribut.Write_XML(xml_out, 2);
				Assert.AreEqual("\t\t" + Soll_xml, xml_out.ToString());
			}
			
			[Test]
			public void Write_XML_xml_out_2tabs()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				FM_NAS_BooleanAttribut.Write_XML(xml_out, "\t\t");
				Assert.AreEqual("\t\t" + Soll_xml, xml_out.ToString());
			}

			[Test]
			public void Tests2_Text_false()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut2.Text);
			}
			[Test]
			public void Tests2_Wert_false()
			{
				Assert.AreEqual(true, FM_NAS_BooleanAttribut2.Wert);
			}
			[Test]
			public void Tests2_Beschreibung()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut2.Beschreibung);
			}
			[Test]
			public void Tests2_ToString()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut2.ToString());
			}
			[Test]
			public void Tests2_Write_XML_xml_out()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				// The attribute read from a true element must write back exactly the expected true
				// XML.
				FM_NAS_BooleanAttribut2.Write_XML(xml_out, "");
				Assert.AreEqual(Soll_xml2, xml_out.ToString());
			}
			
			[Test]
			public void Tests3_Text_true()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut3.Text);
			}
			[Test]
			public void Tests3_Wert_true()
			{
				Assert.AreEqual(true, FM_NAS_BooleanAttribut3.Wert);
			}
			[Test]
			public void Tests3_Beschreibung_true()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut3.Beschreibung);
			}
			[Test]
			public void Tests3_ToString_true()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut3.ToString());
			}
			[Test]
			public void Tests3_Write_XML_xml_out()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				FM_NAS_BooleanAttribut3.Write_XML(xml_out, "");
				// Built from the text "true", the attribute writes the same XML as the one read
				// from a true element.
				Assert.AreEqual(Soll_xml2, xml_out.ToString());
			}
			
			[Test]
			public void Tests4_Text_false()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut4.Text);
			}
			[Test]
			public void Tests4_Wert_false()
			{
				Assert.AreEqual(false, FM_NAS_BooleanAttribut4.Wert);
			}
			[Test]
			public void Tests4_Beschreibung()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut4.Beschreibung);
			}
			[Test]
			public void Tests4_ToString()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut4.ToString());
			}
			[Test]
			public void Tests4_Write_XML_xml_out()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				FM_NAS_BooleanAttribut4.Write_XML(xml_out, "");
				// Built from "false" text, the attribute writes the same XML as the one read from
				// a false element.
				Assert.AreEqual(Soll_xml, xml_out.ToString());
			}
			
			[Test]
			public void Tests5_Text_false()
			{
				// Shows that the stored text was replaced by "false" rather than kept as
				// "quatsch".
				Assert.AreEqual("false", FM_NAS_BooleanAttribut5.Text);
			}
			[Test]
			public void Tests5_Wert_false()
			{
				Assert.AreEqual(false, FM_NAS_BooleanAttribut5.Wert);
			}
			[Test]
			public void Tests5_Beschreibung()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut5.Beschreibung);
			}
			[Test]
			public void Tests5_ToString()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut5.ToString());
			}
			[Test]
			public void Tests5_Write_XML_xml_out()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				FM_NAS_BooleanAttribut5.Write_XML(xml_out, "");
				// The written XML for the unparsable input is identical to the false case, so the
				// original text is lost on output.
				Assert.AreEqual(Soll_xml, xml_out.ToString());
			}

			[Test]
			public void Tests6_Text_false()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut5.Text);
			}
			[Test]
			public void Tests6_Wert_false()
			{
				Assert.AreEqual(false, FM_NAS_BooleanAttribut5.Wert);
			}
			[Test]
			public void Tests6_Beschreibung()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut5.Beschreibung);
			}
			[Test]
			public void Tests6_ToString()
			{
				Assert.AreEqual("false", FM_NAS_BooleanAttribut5.ToString());
			}
			[Test]
			public void Tests6_Write_XML_xml_out()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				FM_NAS_BooleanAttribut5.Write_XML(xml_out, "");
				Assert.AreEqual(Soll_xml, xml_out.ToString());
			}
			
			[Test]
			public void Tests7_Text_true()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut3.Text);
			}
			[Test]
			public void Tests7_Wert_true()
			{
				Assert.AreEqual(true, FM_NAS_BooleanAttribut3.Wert);
			}
			[Test]
			public void Tests7_Beschreibung_true()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut3.Beschreibung);
			}
			[Test]
			public void Tests7_ToString_true()
			{
				Assert.AreEqual("true", FM_NAS_BooleanAttribut3.ToString());
			}
			[Test]
			public void Tests7_Write_XML_xml_out()
			{
				System.Text.StringBuilder xml_out = new System.Text.StringBuilder();
				FM_NAS_BooleanAttribut3.Write_XML(xml_out, "");
				Assert.AreEqual(Soll_xml2, xml_out.ToString());
			}
			
			#endregion Tests
		}
		#endregion Tests
	}
}
