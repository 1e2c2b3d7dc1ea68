using System.Collections.Generic;
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Dictionary of the OBJECTS section whose entries are plain names (DXF DICTIONARY).
	/// Names are kept upper-case; each entry gets its own handle and is written as an
	/// ACDBPLACEHOLDER owned by this dictionary.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal abstract class DALBETEC_SimpleNameDictionaryAbstract : IFM_AC_SimpleNameDictionaryAbstract
	{
		protected SortedList<string, IFM_AC_SimpleNameDictionary> Names { get; private set; }
		protected IFM_AC_ObjectsCollection Besitzer { get; private set; }

		internal DALBETEC_SimpleNameDictionaryAbstract(Ifm_ac_Zeichnung document, IFM_AC_ObjectsCollection besitzer)
		{
			Document = document;
			Besitzer = besitzer;
			Names = new SortedList<string, IFM_AC_SimpleNameDictionary>();
			Handle = document.DXF_Hand();
		}

		public string Handle { get; set; }

		public Ifm_ac_Zeichnung Document { get; set; }

		/// <summary>
		/// Returns the handle of the entry; a name already present keeps its entry, an empty name
		/// gives null.
		/// </summary>
		public string AddName(string sn)
		{
			if (string.IsNullOrEmpty(sn))
			{
				return null;
			}
			string key = sn.ToUpper();
			if (!Names.ContainsKey(key))
			{
				IFM_AC_SimpleNameDictionary eintrag = new DALBETEC_SimpleNameDictionary();
				eintrag.Handle = Document.DXF_Hand();
				eintrag.Name = sn;
				Names.Add(key, eintrag);
			}
			return Names[key].Handle;
		}

		protected virtual string ObjektName { get { return "DICTIONARY"; } }

		public void DXF_String(StringBuilder o_str)
		{
			o_str.AppendLine(" 0\r\n" + ObjektName);
			o_str.AppendLine(" 5\r\n" + Handle);
			o_str.AppendLine("102\r\n{ACAD_REACTORS");
			o_str.AppendLine("330\r\n" + Besitzer.Handle);
			o_str.AppendLine("102\r\n}");
			o_str.AppendLine("330\r\n" + Besitzer.Handle);
			o_str.AppendLine("100\r\nAcDbDictionary");
			o_str.AppendLine("281\r\n1");
			foreach (IFM_AC_SimpleNameDictionary eintrag in Names.Values)
			{
				eintrag.DXF_String(o_str);
			}
			DXF_StringDefault(o_str);
			DXF_AusgabeListe(o_str);
		}

		protected virtual void DXF_StringDefault(StringBuilder o_str)
		{
		}

		/// <summary>
		/// Writes the objects the entries point to.
		/// </summary>
		public void DXF_AusgabeListe(StringBuilder o_str)
		{
			foreach (IFM_AC_SimpleNameDictionary eintrag in Names.Values)
			{
				o_str.AppendLine("  0\r\nACDBPLACEHOLDER");
				o_str.AppendLine("  5\r\n" + eintrag.Handle);
				o_str.AppendLine("102\r\n{ACAD_REACTORS");
				o_str.AppendLine("330\r\n" + Handle);
				o_str.AppendLine("102\r\n}");
				o_str.AppendLine("330\r\n" + Handle);
			}
		}
	}

	/// <summary>
	/// Name dictionary with a default entry (DXF ACDBDICTIONARYWDFLT, group 340).
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal abstract class DALBETEC_DictionaryWithDefaultAbstract : DALBETEC_SimpleNameDictionaryAbstract, IFM_AC_DictionaryWithDefaultAbstract
	{
		internal DALBETEC_DictionaryWithDefaultAbstract(Ifm_ac_Zeichnung document, IFM_AC_ObjectsCollection besitzer)
			: base(document, besitzer)
		{
			DefaultHandle = document.DXF_Hand();
		}

		public string DefaultHandle { get; private set; }

		protected override string ObjektName { get { return "ACDBDICTIONARYWDFLT"; } }

		protected override void DXF_StringDefault(StringBuilder o_str)
		{
			o_str.AppendLine("100\r\nAcDbDictionaryWithDefault");
			o_str.AppendLine("340\r\n" + DefaultHandle);
		}
	}

	/// <summary>
	/// One name of a name dictionary, written as the pair name (3) and handle (350).
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class DALBETEC_SimpleNameDictionary : IFM_AC_SimpleNameDictionary
	{
		public string Handle { get; set; }

		public string Name { get; set; }

		public void DXF_String(StringBuilder o_str)
		{
			o_str.AppendLine("  3\r\n" + Name);
			o_str.AppendLine("350\r\n" + Handle);
		}
	}
}
