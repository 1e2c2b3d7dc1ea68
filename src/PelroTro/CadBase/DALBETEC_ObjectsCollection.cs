using System.Collections.Generic;
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// The OBJECTS section of a drawing (versions above 12): the root dictionary with the
	/// dictionaries ACAD_GROUP, ACAD_LAYOUT, ACAD_MLINESTYLE and ACAD_PLOTSTYLENAME, and the
	/// dictionaries and XRecords of multi-line attributes.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DALBETEC_ObjectsCollection : DALBETEC_Collection, IFM_AC_ObjectsCollection
	{
		private DALBETEC_Dict_Groups _Groups;
		private DALBETEC_Dict_Layouts _Layouts;
		private DALBETEC_Dict_MLinestyles _MLinestyles;
		private DALBETEC_Dict_Plotstyles _Plotstyles;
		private DALBETEC_Dict_Recompose _Recompose;

		/// <summary>
		/// Draws eight handles: its own (the root dictionary), two each for the line style and plot
		/// style dictionaries (dictionary and default entry), and one each for groups, layouts and
		/// the recompose dictionary.
		/// </summary>
		internal DALBETEC_ObjectsCollection(Ifm_ac_Zeichnung zeichnung)
			: base(zeichnung)
		{
			_MLinestyles = new DALBETEC_Dict_MLinestyles(zeichnung, this);
			_Plotstyles = new DALBETEC_Dict_Plotstyles(zeichnung, this);
			_Groups = new DALBETEC_Dict_Groups(zeichnung, this);
			_Layouts = new DALBETEC_Dict_Layouts(zeichnung, this);
			_Recompose = new DALBETEC_Dict_Recompose(zeichnung, Handle);
			References = new DALBETEC_ReferenceDictionary(zeichnung);
			XRecords = new DALBETEC_XRecordsDictionary(zeichnung);
		}

		/// <summary>
		/// An objects collection of its own drawing.
		/// </summary>
		internal static DALBETEC_ObjectsCollection GetObjectsCollection()
		{
			return new DALBETEC_ObjectsCollection(new dalbetec_Zeichnung());
		}

		internal DALBETEC_Dict_Plotstyles Plotstyles { get { return _Plotstyles; } }

		public IFM_AC_ReferenceDictionary References { get; set; }

		public IFM_AC_XRecordsDictionary XRecords { get; set; }

		public string AddPlotStyleName(string stylename)
		{
			return _Plotstyles.AddPlotStyleName(stylename);
		}

		public void RegisterRecompose(I_dalbetec_Element reference)
		{
			_Recompose.RegisterRecompose(reference);
		}

		public IFM_AC_ReferenceDictionaryEntry RegisterReference(I_dalbetec_Element reference)
		{
			return References.RegisterReference(reference);
		}

		public void DXF_String(StringBuilder o_str)
		{
			o_str.AppendLine("  0\r\nSECTION");
			o_str.AppendLine("  2\r\nOBJECTS");
			o_str.AppendLine("  0\r\nDICTIONARY");
			o_str.AppendLine("  5\r\n" + Handle);
			o_str.AppendLine("330\r\n0");
			o_str.AppendLine("100\r\nAcDbDictionary");
			o_str.AppendLine("281\r\n1");
			o_str.AppendLine("  3\r\nACAD_GROUP\r\n350\r\n" + _Groups.Handle);
			o_str.AppendLine("  3\r\nACAD_LAYOUT\r\n350\r\n" + _Layouts.Handle);
			o_str.AppendLine("  3\r\nACAD_MLINESTYLE\r\n350\r\n" + _MLinestyles.Handle);
			o_str.AppendLine("  3\r\nACAD_PLOTSTYLENAME\r\n350\r\n" + _Plotstyles.Handle);
			if (_Recompose.Count > 0)
			{
				o_str.AppendLine("  3\r\nMATT_RECOMPOSE\r\n350\r\n" + _Recompose.Handle);
			}
			_Groups.DXF_String(o_str);
			_Layouts.DXF_String(o_str);
			_MLinestyles.DXF_String(o_str);
			_Plotstyles.DXF_String(o_str);
			if (_Recompose.Count > 0)
			{
				_Recompose.DXF_String(o_str);
			}
			References.DXF_String(o_str);
			XRecords.DXF_String(o_str);
			o_str.AppendLine("  0\r\nENDSEC");
		}
	}
}
