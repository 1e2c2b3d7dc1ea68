/*
 * Builds the OBJECTS-section records tied to single elements: a recompose XRECORD that points to
 * elements, one extension dictionary per registered element (plain, or with MATT_MTEXT and
 * MATT_HEIGHT entries), and the XRECORDs those entries point to. Each registration draws a new
 * handle from the drawing's DXF_Hand and appends to a list, so output follows registration order.
 * Entries and records are kept and written by separate collections and are linked only through
 * matching handles. An MText entry writes its 360 pointers only if its MText or MHeight property
 * has been set before DXF_String runs.
 */
using System.Collections.Generic;
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Elements (multi-line attributes and their definitions) to be rebuilt when the drawing is
	/// opened; written as an XRECORD of soft pointers (331) to them.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class DALBETEC_Dict_Recompose : IFM_AC_Dict_Recompose
	{
		/// <summary>
		/// No duplicate check, so an element registered twice gets two 331 lines; the objects
		/// collection writes this record only when Count is above zero.
		/// </summary>
		private List<I_dalbetec_Element> _Referenzen = new List<I_dalbetec_Element>();
		private string _OwnerHandle;

		internal DALBETEC_Dict_Recompose(Ifm_ac_Zeichnung document, string ownerhandle)
		{
			// The handle is drawn at construction, before any element is registered, because the
			// root dictionary's MATT_RECOMPOSE entry points to it.
			Handle = document.DXF_Hand();
			_OwnerHandle = ownerhandle;
		}

		public string Handle { get; private set; }

		internal int Count { get { return _Referenzen.Count; } }

		public void RegisterRecompose(I_dalbetec_Element reference)
		{
			_Referenzen.Add(reference);
		}

		public void DXF_String(StringBuilder o_str)
		{
			o_str.AppendLine("  0\r\nXRECORD");
			o_str.AppendLine("  5\r\n" + Handle);
			o_str.AppendLine("330\r\n" + _OwnerHandle);
			o_str.AppendLine("100\r\nAcDbXrecord");
			o_str.AppendLine("280\r\n1");
			// Element handles are read only now, at writing time, so they must be set by then.
			foreach (I_dalbetec_Element element in _Referenzen)
			{
				o_str.AppendLine("331\r\n" + element.Handle);
			}
		}
	}

	/// <summary>
	/// The extension dictionaries of referenced elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class DALBETEC_ReferenceDictionary : IFM_AC_ReferenceDictionary
	{
		private List<IFM_AC_ReferenceDictionaryEntry> _Einträge = new List<IFM_AC_ReferenceDictionaryEntry>();
		private Ifm_ac_Zeichnung _Document;

		internal DALBETEC_ReferenceDictionary(Ifm_ac_Zeichnung document)
		{
			_Document = document;
		}

		public IFM_AC_Dict_MTextEntry RegisterMTextReference(Ifm_ac_MultiLineAttributeReference attrib)
		{
			IFM_AC_Dict_MTextEntry entry = NeuerMTextEintrag(attrib);
			// Stores the new entry on the attribute itself, which links the attribute to its
			// extension dictionary.
			attrib.MTextDictionary = entry;
			return entry;
		}

		public IFM_AC_Dict_MTextEntry RegisterMTextReference(Ifm_ac_AttDef attrib)
		{
			IFM_AC_Dict_MTextEntry entry = NeuerMTextEintrag(attrib);
			attrib.MTextDictionary = entry;
			return entry;
		}

		/// <summary>
		/// Shared by both overloads; the referenced element becomes the owner written as group 330
		/// of the dictionary.
		/// </summary>
		private IFM_AC_Dict_MTextEntry NeuerMTextEintrag(I_dalbetec_Element reference)
		{
			IFM_AC_Dict_MTextEntry entry = new DALBETEC_Dict_MTextEntry();
			entry.Handle = _Document.DXF_Hand();
			entry.Reference = reference;
			_Einträge.Add(entry);
			return entry;
		}

		/// <summary>
		/// A plain entry: its DXF_Einträge adds nothing, so it is written as an empty dictionary
		/// owned by the element.
		/// </summary>
		public IFM_AC_ReferenceDictionaryEntry RegisterReference(I_dalbetec_Element reference)
		{
			IFM_AC_ReferenceDictionaryEntry entry = new DALBETEC_ReferenceDictionaryEntry();
			entry.Handle = _Document.DXF_Hand();
			entry.Reference = reference;
			_Einträge.Add(entry);
			return entry;
		}

		public void DXF_String(StringBuilder o_str)
		{
			// Plain and MText entries are written from one list, in the order they were
			// registered.
			foreach (IFM_AC_ReferenceDictionaryEntry entry in _Einträge)
			{
				entry.DXF_String(o_str);
			}
		}
	}

	/// <summary>
	/// Extension dictionary of one element (owner group 330 = the element).
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal class DALBETEC_ReferenceDictionaryEntry : IFM_AC_ReferenceDictionaryEntry
	{
		public string Handle { get; set; }

		public I_dalbetec_Element Reference { get; set; }

		public void DXF_String(StringBuilder o_str)
		{
			o_str.AppendLine("  0\r\nDICTIONARY");
			o_str.AppendLine("  5\r\n" + Handle);
			o_str.AppendLine("330\r\n" + Reference.Handle);
			o_str.AppendLine("100\r\nAcDbDictionary");
			// In DXF, 280 is the hard-owner flag and 281 the duplicate-record cloning flag.
			o_str.AppendLine("280\r\n1");
			o_str.AppendLine("281\r\n1");
			DXF_Einträge(o_str);
		}

		/// <summary>
		/// Hook for entries below the header; the base class writes none.
		/// </summary>
		protected virtual void DXF_Einträge(StringBuilder o_str)
		{
		}
	}

	/// <summary>
	/// Extension dictionary of a multi-line attribute: its MText and height records.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class DALBETEC_Dict_MTextEntry : DALBETEC_ReferenceDictionaryEntry, IFM_AC_Dict_MTextEntry
	{
		public IFM_AC_XRecordMattMText MText { get; set; }

		public IFM_AC_XRecordMattHeight MHeight { get; set; }

		protected override void DXF_Einträge(StringBuilder o_str)
		{
			if (MText != null)
			{
				// Group 360 is a hard-owner pointer; each record is written only if it was
				// assigned, so an entry with neither gives an empty dictionary.
				o_str.AppendLine("  3\r\nMATT_MTEXT\r\n360\r\n" + MText.Handle);
			}
			if (MHeight != null)
			{
				o_str.AppendLine("  3\r\nMATT_HEIGHT\r\n360\r\n" + MHeight.Handle);
			}
		}
	}

	/// <summary>
	/// The XRecords of multi-line attributes.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class DALBETEC_XRecordsDictionary : IFM_AC_XRecordsDictionary
	{
		private List<IFM_AC_XRecordAbstract> _Records = new List<IFM_AC_XRecordAbstract>();

		internal DALBETEC_XRecordsDictionary(Ifm_ac_Zeichnung document)
		{
			Document = document;
		}

		public Ifm_ac_Zeichnung Document { get; set; }

		public IFM_AC_XRecordMattHeight AddMattHeightRecord(IFM_AC_Dict_MTextEntry owner, double height)
		{
			// The owner entry is kept so the record can write the entry's handle as reactor and as
			// owner.
			DALBETEC_XRecordMattHeight record = new DALBETEC_XRecordMattHeight(owner, height);
			record.Handle = Document.DXF_Hand();
			_Records.Add(record);
			return record;
		}

		public IFM_AC_XRecordMattMText AddMattMTextRecord(IFM_AC_Dict_MTextEntry owner, Ifm_ac_MText mtext, string tag)
		{
			DALBETEC_XRecordMattMText record = new DALBETEC_XRecordMattMText(owner, mtext, tag);
			record.Handle = Document.DXF_Hand();
			_Records.Add(record);
			return record;
		}

		public void DXF_String(StringBuilder o_str)
		{
			// Records are written apart from their dictionaries, in the order they were added;
			// both kinds share this list.
			foreach (IFM_AC_XRecordAbstract record in _Records)
			{
				record.DXF_String(o_str);
			}
		}
	}

	/// <summary>
	/// An XRECORD owned by an extension dictionary; the content comes from DXF_Body.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal abstract class DALBETEC_XRecordAbstract : IFM_AC_XRecordAbstract
	{
		protected IFM_AC_Dict_MTextEntry _Owner;

		public string Handle { get; set; }

		public void DXF_String(StringBuilder o_str)
		{
			o_str.AppendLine("  0\r\nXRECORD");
			o_str.AppendLine("  5\r\n" + Handle);
			// The owner appears twice: once inside the ACAD_REACTORS group and once as the plain
			// 330 owner group after it.
			o_str.AppendLine("102\r\n{ACAD_REACTORS");
			o_str.AppendLine("330\r\n" + _Owner.Handle);
			o_str.AppendLine("102\r\n}");
			o_str.AppendLine("330\r\n" + _Owner.Handle);
			o_str.AppendLine("100\r\nAcDbXrecord");
			o_str.AppendLine("280\r\n1");
			// The subclass body follows the common header; it supplies the record's data groups.
			DXF_Body(o_str);
		}

		public abstract void DXF_Body(StringBuilder o_str);
	}

	/// <summary>
	/// Text height of a multi-line attribute.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class DALBETEC_XRecordMattHeight : DALBETEC_XRecordAbstract, IFM_AC_XRecordMattHeight
	{
		private double _Height;

		internal DALBETEC_XRecordMattHeight(IFM_AC_Dict_MTextEntry owner, double height)
		{
			_Owner = owner;
			_Height = height;
		}

		public override void DXF_Body(StringBuilder o_str)
		{
			// The height is the only data group of this record, written as group 40.
			o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_Height));
		}
	}

	/// <summary>
	/// The MText of a multi-line attribute with its tag and the attributes of its further lines.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class DALBETEC_XRecordMattMText : DALBETEC_XRecordAbstract, IFM_AC_XRecordMattMText
	{
		private Ifm_ac_MText _MText;
		private string _Tag;
		private List<I_dalbetec_Element> _Attribute = new List<I_dalbetec_Element>();

		internal DALBETEC_XRecordMattMText(IFM_AC_Dict_MTextEntry owner, Ifm_ac_MText mtext, string tag)
		{
			_Owner = owner;
			_MText = mtext;
			_Tag = tag;
		}

		public bool IsForAttrib { get; set; }

		public void RegisterAttrib(I_dalbetec_Element attrib)
		{
			_Attribute.Add(attrib);
		}

		public override void DXF_Body(StringBuilder o_str)
		{
			// Group 70 is 1 when the record belongs to an attribute and 0 otherwise; the tag
			// follows as group 2.
			o_str.AppendLine(" 70\r\n" + (IsForAttrib ? "1" : "0"));
			o_str.AppendLine("  2\r\n" + _Tag);
			foreach (I_dalbetec_Element attrib in _Attribute)
			{
				// One 340 pointer per registered attribute, in registration order, before the
				// MText's own groups.
				o_str.AppendLine("340\r\n" + attrib.Handle);
			}
			// The MText's groups are appended last, inside this XRECORD.
			_MText.DXF_StringBegin1(o_str);
		}
	}
}
