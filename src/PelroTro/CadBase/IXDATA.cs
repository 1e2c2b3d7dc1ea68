using System.Windows.Forms;
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// XDataElements ist eine Schnittstellenbeschreibung
	/// Es ist eine Schnittstelle zwischen den eigentlichen Datenelementen
	/// und IXDATA selbst. Jedes Element für sich muss die Methode
	/// DXF_String() implementieren. Führt man sie aus,
	/// erzeugt sie die entsprechende Zeichenketten Repräsentation
	/// für das Element.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface XDataElements
	{
		/// <summary>
		/// Erzeugt eine Zeichenketten Repräsentation für das Element
		/// </summary>
		void DXF_String(StringBuilder o_str);
	}


	/// <summary>
	/// IXDATA ist eine Schnittstellenbeschreibung.
	/// Jedes Autocad Element, das XData unterstützt,
	/// kann Datenstrukturen dieser Schnittstelle aufnehmen. DXF_String()
	/// erzeugt eine Zeichenketten Repräsentation für das XDATA-Element.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IXDATA
	{
		/// <summary>
		/// Die ApplikationsID dieser Datenstruktur.
		/// </summary>
		string ApplicationName
		{get;set;}

		/// <summary>
		/// Schreibt eine Zeichenkettenrepräsentation der Datenstruktur in o_str.
		/// </summary>
		void DXF_String(StringBuilder o_str);

		/// <summary>
		/// Schreibt eine Zeichenkettenrepräsentation aller in der Datenstruktur
		/// enthaltenen Datenelemente in o_str.
		/// </summary>
		void DXF_StringInhalt(StringBuilder o_str);
	}
}
