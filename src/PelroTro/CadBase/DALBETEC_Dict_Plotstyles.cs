/*
 * Builds the plot-style dictionary and its DXF text. On construction it already holds one entry,
 * "Normal", under the base class's DefaultHandle; entries are keyed by their upper-cased name.
 * GetDXF2010 returns a fixed pair of objects: the dictionary-with-default and its placeholder. The
 * nested NUnit tests check two things: the objects collection exposes an instance of this type,
 * and its DXF output equals that fixed text.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Dictionary der Plotstile mit Standardeintrag "Normal".
	/// </summary>
	sealed class DALBETEC_Dict_Plotstyles : DALBETEC_DictionaryWithDefaultAbstract, IFM_AC_Dict_Plotstyles
	{
		#region Konstruktor
		/// <summary>
		/// Seeding "Normal" before anything else makes the dictionary non-empty from the start. It
		/// is stored under the key "NORMAL", so a later name differing only in case maps to the
		/// same key.
		/// </summary>
		internal DALBETEC_Dict_Plotstyles(Ifm_ac_Zeichnung document, IFM_AC_ObjectsCollection besitzer)
			: base(document, besitzer)
		{
			IFM_AC_SimpleNameDictionary newElement;
			newElement = new DALBETEC_SimpleNameDictionary();
			newElement.Handle = DefaultHandle;
			newElement.Name = "Normal";
			Names.Add(newElement.Name.ToUpper(), newElement);
		}
		#endregion

		public string  AddPlotStyleName(string sn)
		{
			// Delegates to the base AddName and passes its return value through unchanged.
			return AddName(sn);
		}
		
		/// <summary>
		/// Appends to the passed string and returns the result, so callers pass "" to get the whole
		/// text. The dictionary (5 = 2B) maps "Normal" via 350 to 2C. The placeholder (5 = 2C)
		/// names 2B as both reactor and owner, so each handle refers to the other.
		/// </summary>
		static public string GetDXF2010(String DXF2010)
        {
            DXF2010 += " 0\r\nACDBDICTIONARYWDFLT\r\n";
            DXF2010 += " 5\r\n  2B\r\n";
            DXF2010 += "102\r\n{ACAD_REACTORS\r\n";
            DXF2010 += "330\r\n  28\r\n";
            DXF2010 += "102\r\n}\r\n";
            DXF2010 += "330\r\n  28\r\n";
            DXF2010 += "100\r\nAcDbDictionary\r\n";
            DXF2010 += "281\r\n1\r\n";
            DXF2010 += "  3\r\nNormal\r\n";
            DXF2010 += "350\r\n  2C\r\n";
            DXF2010 += "100\r\nAcDbDictionaryWithDefault\r\n";
            DXF2010 += "340\r\n  2C\r\n";                     //340 Bezug zu ACDBPLACEHOLDER 2C
            DXF2010 += "  0\r\nACDBPLACEHOLDER\r\n";
            DXF2010 += "  5\r\n  2C\r\n";
            DXF2010 += "102\r\n{ACAD_REACTORS\r\n";
            DXF2010 += "330\r\n  2B\r\n";
            DXF2010 += "102\r\n}\r\n";
            DXF2010 += "330\r\n  2B\r\n";
            return DXF2010;
		}

		#region Unittestklasse

		///<summary>
		///Testet die Klasse
		///</summary>
		[NUnit.Framework.TestFixture]
		public sealed class DALBETEC_Dict_PlotstylesTests
		{
			///<summary>
			///Ergibt die Collection selbst etwas (Nicht NULL ....)
			///Anscheinend sind die Namen Collections wichtig!
			///</summary>
			[NUnit.Framework.Test()]
			public void DALBETEC_Dict_Plotstyles_Not_Null()
			{
				DALBETEC_ObjectsCollection oc = DALBETEC_ObjectsCollection.GetObjectsCollection();
				NUnit.Framework.Assert.That(oc.Plotstyles, NUnit.Framework.Is.InstanceOf(typeof(DALBETEC_Dict_Plotstyles)));
			}
			
			///<summary>
			///Test der DXF Ausgabe
			///Anscheinend sind die Namen Collections wichtig!
			///</summary>
			[NUnit.Framework.Test()]
			public void DALBETEC_ObjectsCollectionPlotStyles_DXF2010()
			{
				DALBETEC_ObjectsCollection oc = DALBETEC_ObjectsCollection.GetObjectsCollection();
				System.Text.StringBuilder str = new System.Text.StringBuilder();
				// DXF_String writes into the builder, and the whole result is compared as one
				// string, so every leading space and line break must match the fixed text.
				oc.Plotstyles.DXF_String(str);
				
				String DXF2010 = "";
				DXF2010 = DALBETEC_Dict_Plotstyles.GetDXF2010(DXF2010);
				NUnit.Framework.Assert.That(str.ToString(), NUnit.Framework.Is.EqualTo(DXF2010));
			}
		}

		#endregion

	}
}
