/*
 * Models a free-text description attribute limited to two values, "Erhebung" and "Berechnung",
 * whose keys equal their texts. An instance is built either from an XmlReader through the base
 * class or with a blank key, and both paths attach the shared static list. Write_XML emits the
 * value as one element on a single line. A nested NUnit fixture reads a sample element and checks
 * that writing it back produces the same text.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
	//<Element name="AP_LI_ProcessStep_Punktort_Description" type="string"><Annotation>
	//    <Attributart>DES</Attributart>
	//    <AA_Attributart></AA_Attributart>
	//    <AA_Datentyp>CharacterSting</AA_Datentyp>
	//    <AA_Wertebereich></AA_Wertebereich>
	//    <Beschreibung>Freitext Beschreibung der im Element "Verfahren" enthaltendenen Informationen</Beschreibung>
	//    <AA_Objektklasse>AX_LI_ProcessStep_Punktort</AA_Objektklasse>
	//    <AA_Datenart>NBA</AA_Datenart>
	//    <AA_Modell>basis</AA_Modell>
	//    <AA_Stelle>3010</AA_Stelle>
	//</Annotation></Element>
	//<simpleType name="Const_AP_LI_ProcessStep_Punktort_Description">
	//    <restriction base="string">
	//        <enumeration value="Erhebung">
	//            <annotation>
	//                <documentation>Erhebung</documentation>
	//            </annotation>
	//        </enumeration>
	//        <enumeration value="Berechnung">
	//            <annotation>
	//                <documentation>Berechnung</documentation>
	//            </annotation>
	//        </enumeration>
	//    </restriction>
	//</simpleType>
	public sealed class AX_LI_ProcessStep_Punktort_Description: FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_LI_ProcessStep_Punktort_Description()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("Erhebung", "Erhebung");
			Liste.Add("Berechnung", "Berechnung");
		}
		/// <summary>
		/// The base constructor consumes the element from the reader. Initialize then attaches the
		/// list.
		/// </summary>
		public AX_LI_ProcessStep_Punktort_Description(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			Initialize();
		}
		/// <summary>
		/// Starts with a four-space key, which matches neither listed value.
		/// </summary>
		public AX_LI_ProcessStep_Punktort_Description()
			: this("    ")
		{ }
		private AX_LI_ProcessStep_Punktort_Description(string schlüssel)
			: base(schlüssel, "AX_LI_ProcessStep_Punktort_Description", "DES")
		{
			Initialize();
		}
		/// <summary>
		/// Shared by both constructors, so every instance uses the same static list.
		/// </summary>
		private void Initialize()
		{
			InterneListe = Liste;
		}
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Unlike the nested-element output of other attributes, the value appears inline. For
			// example, with tabs "" and Text "Erhebung" this gives
			// <AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>
			// followed by a newline.
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">" + Text + "</" + xmlBezeichnung + ">");
		}
		[TestFixture]
		public class AX_LI_ProcessStep_Punktort_DescriptionTests
		{
			protected AX_LI_ProcessStep_Punktort_Description AX_LI_ProcessStep_Punktort_Description;
			protected string Soll_xml;
			protected StringBuilder xml_out;
			public AX_LI_ProcessStep_Punktort_DescriptionTests()
			{
			}
			/// <summary>
			/// Each test calls this first, so every test starts from a freshly parsed object and an
			/// empty buffer.
			/// </summary>
			public void InitReader()
			{
				// The trailing "\r\n" mirrors AppendLine, which appends Environment.NewLine. The
				// comparison in the test therefore matches where the newline is "\r\n".
				string xml_in = @"<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>" + "\r\n";
				AX_LI_ProcessStep_Punktort_Description = new AX_LI_ProcessStep_Punktort_Description(PelnoLix.CreateReader(xml_in), "DES");
				Soll_xml = @"<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>" + "\r\n";
				xml_out = new StringBuilder();
			}
			[Test]
			public void Reader_Write_XML_xml_out()
			{
				InitReader();
				AX_LI_ProcessStep_Punktort_Description.Write_XML(xml_out, "");
				// Checks an exact string match, so any difference in indentation, tag name or
				// newline fails the test.
				Assert.That(xml_out.ToString(), Is.EqualTo(Soll_xml));
			}
		}
	}
}
