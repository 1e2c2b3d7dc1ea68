/*
 * Common base for structures and facilities: it adds a check-result key, optional quality data and
 * a 3D relation on top of the geometry base class. Initialize runs after the base constructor and
 * creates the key object and the relation, so both exist before any XML is read. AnalyseXML takes
 * the three element names it knows and hands every other one to the base class. Write_XML emits
 * the base class output first and then these fields, so a subclass that calls it between its own
 * tags gets them in that order.
 */
using System.Text;


using System.Windows.Forms;
using System.Xml;
using System.IO.Compression;

namespace PelroTro.FenteNor
{
	public abstract class AX_BauwerkeEinrichtungenUndSonstigeAngaben : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		public AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben ergebnisDerUeberpruefung { get; private set; }
		/// <summary>
		/// Stays null until a qualitaetsangaben element is read; Write_XML skips it while null.
		/// </summary>
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

		//3d
		IFM_NAS_Relation hat3D;

		public AX_BauwerkeEinrichtungenUndSonstigeAngaben()
			: this(true)
		{
		}

		public AX_BauwerkeEinrichtungenUndSonstigeAngaben(bool leer) : base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			ergebnisDerUeberpruefung = new AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben();

			//3D
			hat3D = GetFM_NAS_Relation("hat3D");
		}

		// XML Allgemein
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "ergebnisDerUeberpruefung":
					ergebnisDerUeberpruefung.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(ergebnisDerUeberpruefung);
					break;
				case "qualitaetsangaben":
					// Built by a helper given the short code QAG, the same name as the property
					// below.
					qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "QAG");
					_AlleAttribute.Add(qualitaetsangaben);
					break;

				//Relations 3D
				case "hat3D":
					// Relations are read into the hat3D object and, unlike the attributes, are not
					// added to _AlleAttribute.
					hat3D.Read_NAS_Relations(xmlR);
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public string QAG
		{
			get
			{
				// Reads through qualitaetsangaben and its herkunft, so it needs a
				// qualitaetsangaben element to have been read.
				return qualitaetsangaben.herkunft.QAG;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			base.Write_XML(xml_out, tabs);
			
			// 6. ergebnisDerUeberpruefung: AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben
			ergebnisDerUeberpruefung.Write_XML(xml_out, tabs);
			if (qualitaetsangaben != null)
			{
				qualitaetsangaben.Write_XML(xml_out, tabs);
			}

			//Relations
			hat3D.Write_XML(xml_out, tabs + "\t");
		}
	}



	// 6. ergebnisDerUeberpruefung: AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben
	//Wertearten
	public sealed class AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Shared static list, filled once with the four keys 1000 to 4000.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben()
		{
			// Unlike the other key lists here, this one comes from a factory method in
			// FM_NAS_AttributBase.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Fehlerkorrektur", "'Fehlerkorrektur' beschreibt dass eine Anpassung durchgeführt wurde, obwohl in der Realwelt keine tatsächliche Änderung stattgefunden hat.");
			Liste.Add("2000", "Bestätigung des Ist-Zustandes", "'Bestätigung des Ist-Zustandes' beschreibt, dass das Objekt zum Zeitpunkt einer Überprüfung als zutreffend ermittelt wurde.");
			Liste.Add("3000", "Erfassung eines neuen Objektes", "'Erfassung eines neuen Objektes' beschreibt, dass eine tatsächliche Änderung in der Realwelt zur Neubildung des Objektes geführt hat. Das bedeutet, dass eine fachliche 2Änderung auf Ebene der Objekt- und/oder Attributart stattfand.");
			Liste.Add("4000", "Geometrieveränderung eines bestehenden Objektes", "'Geometrieveränderung eines bestehenden Objektes' beschreibt eine Änderung der Umringsgeometrie in der Realwelt, ohne das eine fachliche Änderung auf Ebene der Objekt- oder Attributart stattfand.");
		}

		public AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben()
			: this("    ")
		{
		}

		/// <summary>
		/// Element name ergebnisDerUeberpruefung and short code EDU; the key starts as four blanks.
		/// </summary>
		private AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben(string Schlüssel)
			: base(Schlüssel, "ergebnisDerUeberpruefung", "EDU")
		{
			InterneListe = Liste;
		}
	}
}
