/*
 * Holds a share as a numerator and a denominator, each stored as a decimal attribute, and either
 * builds it empty or reads it from an XML element that it can write back. Initialize runs before
 * ReadXmlNodes, so an element missing from the XML keeps its 1.0 default and the properties never
 * read a null attribute. AnalyseXML replaces an attribute when the reader stands on zaehler or
 * nenner and passes every other name to the base class. The decimal properties read and write the
 * attributes' Wert, and ToString joins the attributes' own text as "numerator/denominator".
 */
namespace PelroTro.FenteNor
{
	using System;
	using System.Xml;
	using System.Text;
	using PelroTro.VelbeTra;
	using NUnit.Framework;

	public sealed class AX_Anteil : FM_NAS_AttributBase
	{
		#region Konstruktoren
		public AX_Anteil()
		{
			Initialize();
		}
		private void Initialize()
		{
			// new decimal(10, 0, 0, false, 1) is 10 with one decimal place, that is 1.0, so a
			// freshly built share prints as "1/1", which Const_Zähler_1_1 expects.
			_zaehler = new FM_NAS_RealAttribut(new decimal(10, 0, 0, false, 1), "zaehler", "ZAE",null);
			_nenner  = new FM_NAS_RealAttribut(new decimal(10, 0, 0, false, 1), "nenner",  "NEN",null);
		}

		public AX_Anteil(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			Initialize();
			ReadXmlNodes("AX_Anteil", xmlR);	// Startelement
		}
		#endregion
		#region AnalyseXML
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "zaehler":
					_zaehler = new FM_NAS_RealAttribut(xmlR, "ZAE");
					break;
				case "nenner":
					_nenner = new FM_NAS_RealAttribut(xmlR, "NEN");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion
		#region Properties
		private FM_NAS_RealAttribut _zaehler;
		public decimal Zähler
		{
			get { return _zaehler.Wert; }
			set { _zaehler.Wert = value; }
		}

		private FM_NAS_RealAttribut _nenner;
		public decimal Nenner
		{
			get { return _nenner.Wert; }
			set
			{
				// Only values above 0.0 are stored; 0 or a negative value throws and leaves the
				// old denominator. A value read from XML in AnalyseXML does not pass through this
				// check.
				if (value > new decimal(0, 0, 0, false, 1))
				{
					_nenner.Wert = value;
				}
				else
				{
					throw new ArgumentOutOfRangeException("Nenner", value.ToString(), "Der Nenner muss größer als 0.0 sein!");
				}
			}
		}
		#endregion
		#region Anteil
		public decimal Anteil
		{
			get
			{
				// If the denominator is zero, which only XML input can produce, the numerator is
				// returned unchanged instead of dividing. Otherwise 1.5 and 3.4 give about 0.441.
				if (Nenner != new decimal(0, 0, 0, false, 1))
				{
					return Zähler / Nenner;
				}
				return Zähler;
			}
		}
		#endregion
		#region ToString
		public override string ToString()
		{
			// Trims trailing zeros after the point and then the point: 1.50 gives "1.5", 1.0 gives
			// "1"; a whole number such as 10 keeps its zero.
			return OhneNullen(_zaehler.ToString()) + "/" + OhneNullen(_nenner.ToString());
		}

		private static string OhneNullen(string zahl)
		{
			return zahl.Contains(".") ? zahl.TrimEnd('0').TrimEnd('.') : zahl;
		}
		#endregion
		#region Write_XML
		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Anteil>");
			if (_zaehler != null)
			{
				// Each attribute writes its own element two tabs deeper, with "G" as a third
				// argument; Reader_WriteXml expects 1.2345678 and 3.1234567890123 to come out
				// exactly as they were read.
				_zaehler.Write_XML(xml_out, tabs + "\t\t","G");
			}
			if (_nenner != null)
			{
				_nenner.Write_XML(xml_out, tabs + "\t\t","G");
			}
			xml_out.AppendLine(tabs + "\t</AX_Anteil>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
		#endregion
		#region Tests
		/// <summary>
		/// The tests call InitReader themselves because there is no SetUp method; the Const tests
		/// skip it and use the parameterless constructor.
		/// </summary>
		[TestFixture]
		public class AX_AnteilTests
		{
			// 'ZAE' 'NEN'
			AX_Anteil AX_AnteilTest;

			string Eingabe;
			StringBuilder xml_out;
			string Zeile1_Input;
			protected string Zeile1_Output;

			public void InitReader()
			{
				Zeile1_Input = "<anteil>" + "\r\n";
				Zeile1_Output = "<anteil>" + "\r\n";

				Eingabe = GetEingabe();
				AX_AnteilTest = new AX_Anteil(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "anteil");
				xml_out = new StringBuilder();
			}
			private static string GetEingabe()
			{
				string Eingabe = "\t<AX_Anteil>" + "\r\n";
				Eingabe += "\t\t<zaehler>1.2345678</zaehler>" + "\r\n";
				Eingabe += "\t\t<nenner>3.1234567890123</nenner>" + "\r\n";
				Eingabe += "\t</AX_Anteil>" + "\r\n";
				Eingabe += "</anteil>" + "\r\n";
				return Eingabe;
			}

			#region Read

			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				AX_AnteilTest.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
			#endregion
			#region SetZählerNenner

			[Test]
			public void SetZählerNenner_Zähler_1_5()
			{
				InitReader();
				// 15 and 34, each with one decimal place, are 1.5 and 3.4, which give "1.5/3.4".
				AX_AnteilTest.Zähler = new decimal(15, 0, 0, false, 1);
				AX_AnteilTest.Nenner = new decimal(34, 0, 0, false, 1);
				Assert.That(AX_AnteilTest.ToString(), Is.EqualTo("1.5/3.4"));
			}

			[Test]
			public void SetZählerNenner_Zähler_1_2()
			{
				InitReader();
				// 1.0 and 2.0 lose their trailing zero and their point in ToString, which gives
				// "1/2".
				AX_AnteilTest.Zähler = new decimal(10, 0, 0, false, 1);
				AX_AnteilTest.Nenner = new decimal(20, 0, 0, false, 1);
				Assert.That(AX_AnteilTest.ToString(), Is.EqualTo("1/2"));
			}
			#endregion
			#region Reader_ZaeNen
			[Test]
			public void Reader_ZaeNen_1_3()
			{
				InitReader();
				Assert.That(AX_AnteilTest.ToString(), Is.EqualTo("1.2345678/3.1234567890123"));
			}

			[Test]
			public void Reader_ZaehlerToString_1_234()
			{
				InitReader();
				Assert.That(AX_AnteilTest._zaehler.ToString(), Is.EqualTo("1.2345678"));
			}

			[Test]
			public void Reader_ZählerToString_1_234()
			{
				InitReader();
				// The attribute's text above uses a point, but decimal.ToString is expected to
				// give a comma here, so these tests pin down two different formats.
				Assert.That(AX_AnteilTest.Zähler.ToString(), Is.EqualTo("1,2345678"));
			}

			[Test]
			public void Reader__nennerToString_3_123()
			{
				InitReader();
				Assert.That(AX_AnteilTest._nenner.ToString(), Is.EqualTo("3.1234567890123"));
			}

			[Test]
			public void Reader_NennerToString_3_123()
			{
				InitReader();
				Assert.That(AX_AnteilTest.Nenner.ToString(), Is.EqualTo("3,1234567890123"));
			}

			#endregion
			#region Const_Zaehler_1_1
			[Test]
			public void Const_Zähler_1_1()
			{
				AX_AnteilTest = new AX_Anteil();
				Assert.That(AX_AnteilTest.ToString(), Is.EqualTo("1/1"));
			}
			#endregion
			#region Const_Zaehler_06_12
			[Test]
			public void Const_Zähler_06_12()
			{
				AX_AnteilTest = new AX_Anteil();
				// 67 and 123, each with two decimal places, are 0.67 and 1.23.
				AX_AnteilTest.Zähler = new decimal(67, 0, 0, false, 2);
				AX_AnteilTest.Nenner = new decimal(123, 0, 0, false, 2);
				Assert.That(AX_AnteilTest.ToString(), Is.EqualTo("0.67/1.23"));
			}
			#endregion
			#region Reader_Beschreibung
			[Test]
			public void Reader_Beschreibung()
			{
				InitReader();
				Assert.That(AX_AnteilTest.ToString(), Is.EqualTo("1.2345678/3.1234567890123"));
			}
			#endregion
			#region Reader_ToString_3_123
			[Test]
			public void Reader_ToString_3_123()
			{
				InitReader();
				// Checks that the base class's Beschreibung holds "\n\t" after reading.
				Assert.That(AX_AnteilTest.Beschreibung, Is.EqualTo("\n\t"));
			}
			#endregion
		}
		#endregion
	}
}
