using System.Runtime.InteropServices;
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// dalbetec_Element ist eine Schnittstellenbeschreibung
	/// Die Schnittstelle kapselt die Zugriffsmethoden auf eine Klasse,
	/// die dalbetec_Elemente im Autocad DXF-Format ausgibt.
	/// Es stellt auch Methoden zur Verfügung, mit der die Limiten
	/// eines jeden dalbetec_Elements abgefragt werden können.
	/// Visitor Pattern (GoF)
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface I_dalbetec_Element 
		{
		/// <summary>
		/// AddXData fügt einen Zusatz-Information, ein IXDATA-Element ein.
		/// Mehrere XData's hintereinander sind erlaubt. Sie werden in der Reihenfolge ihres
		/// Auftretens ausgegeben. ACHTUNG wenn eine XData-Struktur einmal fehlt,
		/// dann sind die folgenden Datenstrukturen völlig verkehrt.
		/// </summary>
		void AddXData(IXDATA XData);

		/// <summary>
		/// Früher Account, heute Eigentümer oder Owner genannt.
		/// Es ist der Block bzw. der Blockcontainer
		/// zu dem das Element gehört.
		/// 
		/// Optional, wird automatisch gesetzt je nachdem zu welchem Block
		/// das Element abgelegt wird.
		/// </summary>
		string OwnerHandle
		{get;set;}

		/// <summary>
		/// Eigentümer. Ermöglicht den Zugriff auf den Eigentümer.
		/// </summary>
		Ifm_ac_Block Owner
		{
			// Setting the owner normally follows from the block the element is added to;
			// OwnerHandle is expected to match this block's handle.
			get;
			set;
		}

		/// <summary>
		/// Nimmt einen Besucher an und ruft dessen Methode auf.
		/// Per Definitionem Visitor Pattern.
		/// </summary>
		void Accept(IElementVisitor visitor);

		/// <summary>
		/// Der Liniendefinitionsname unter dem das Element definiert ist.
		/// Zu diesem Name sind die Koordinaten des Liniennamens abgelegt.
		/// </summary>
		IFM_AC_LType LineType
		{set;}

		/// <summary>
		/// Der Typ des Elements.
		/// </summary>
		string ElementTyp
		{get;set;}


		/// <summary>
		/// Die Linienstärke wurde erst ab Release 14 eingeführt.
		/// Minimum = 0 Maximum = 211 (=2,11 mm
		/// Als Minimumwert wird die akzeptierbare Linienstärke übergeben.
		/// Es sollte als Minimumwert nur in begründeten Fällen von 0 (null) abgewichen
		/// werden. Minimale Linienstärke für die Plotter 13, da hier 1/100 Zoll und 0,13 mm
		/// Plotterstiftstärken entsprechen.
		/// </summary>

		int LineWeight
		{set;}

		/// <summary>
		/// Die Plotstilausgabe unter dem das Element geplottet werden soll.
		/// </summary>
		string PlotStyleName
		{set;}

		/// <summary>
		/// Die Autocad-Farbe (ACI-Farbe). Die TrueColor-Werte haben immer
		/// Vorrang gegenüber den ACI-Farbhinterlegungen im dalbetec_Element.
		/// </summary>
		int Color
		{get;set;}

		/// <summary>
		/// Die Layer der der Parameter kapselt. Der Parameter hat die gleiche Bedeutung wie der
		/// DXF-codeParameter. Die Layer müssen auf dem Zeichenblatt im
		/// LayersCollection vorhanden sein.
		/// </summary>
		string LayerName
		{get;set;}

		/// <summary>
		/// Der Parameter kapselt eine AutoCAD TrueColor. Der Parameter hat die
		/// gleiche Bedeutung wie der DXF-codeParameter.
		/// </summary>
		dalbetec_TrueColor TrueColor
		{get;set;}

		/// <summary>
		/// Die Darstellungspriorität des Elements.
		/// </summary>
		int DarstellungsPriorität
		{get;set;}

		/// <summary>
		/// Der Parameter kapselt das Autocad Handle. Der Parameter hat die
		/// gleiche Bedeutung wie der DXF-codeParameter.
		/// </summary>
		string Handle
		{get;set;}


		/// <summary>
		/// Der Parameter kapselt die Hyperlabelbeschreibung. Der Parameter hat die
		/// gleiche Bedeutung wie der DXF-codeParameter.
		/// </summary>
		IFM_AC_Hyperlabel Hyperlabel
		{get;set;}

		/// <summary>
		/// Gibt an, ob das Element im PaperSpace liegt.
		/// </summary>
		bool IsInPaperSpace
		{get;set;}


		/// <summary>
		/// Der Layer-Zeiger auf den Layer. Daraus können die resultierenden Linienstärken,
		/// Farben, etc. gewonnen werden.
		/// </summary>
		Ifm_ac_Layer Layer
		{
			// Read only, because the layer is resolved from LayerName against the drawing's layer
			// collection; a name missing there cannot yield a layer.
			get;
		}

		/// <summary>
		/// Ein Zeiger auf die Datei/Dokumentinformation.
		/// Ermöglicht den Zugriff auf gemeinsame Daten.
		/// </summary>
		Ifm_ac_Zeichnung Document
		{get;}

		/// <summary>
		/// Erzeugt für ein Element eine Zeichenkette im Autocad DXF-Format.
		/// </summary>
		/// <param name="o_str">
		/// o_str ist die StringBuilderreferenz der Zielzeichenkette
		/// </param>
		void DXF_String(StringBuilder o_str);

		/// <summary>
		/// Erzeugt für ein Element eine Zeichenkette im Autocad DXF-Format
		/// bezogen auf eine Blockreferenz.
		/// </summary>
		/// <param name="o_str">
		/// o_str ist die StringBuilderreferenz der Zielzeichenkette
		/// </param>
		void DXF_String(StringBuilder o_str, IFM_AC_BlockReference Block);

		/// <summary>
		/// Writes the element transformed by an insertion point, scale and rotation without a block
		/// reference, so a caller can place the same geometry several times.
		/// </summary>
		void DXF_String(StringBuilder o_str, IFM_AC_Triple insertionPoint, IFM_AC_Triple Scale, double Rotation);

		/// <summary>
		/// Erzeugt für ein Element die Präambel
		/// </summary>
		/// <param name="o_str">
		/// o_str ist die StringBuilderreferenz der Zielzeichenkette
		/// </param>
		void DXF_StringBegin(StringBuilder o_str);

		

		/// <summary>
		/// Extrahiert und erweitert den Limitenblock oLimiten mit den eigenen
		/// Koordinaten. Dabei werden nur positive, von 0.0 abweichende
		/// Koordinaten berücksichtigt;
		/// </summary>
		void GetLimiten(IFM_AC_Limiten oLimiten);
		
		/// <summary>
		/// Erzeugt um Distance versetzte Elemente.
		/// </summary>
		I_dalbetec_Element[] Offset(double Distance);
		
		/// <summary>
		/// Markiert den Layer des Elements als benutzt.
		/// </summary>
		void MarkiereLayerAlsbenutzt();
		
		/// <summary>
		/// MOVE MOVEs the entity, it propergates in descendants
		/// </summary>
		void Move(IFM_AC_Triple StartPoint, IFM_AC_Triple EndPoint);
		
		/// <summary>
		/// Berechnet an der Stelle SchnittPunkt = Geraden1 mit Geraden2
		/// </summary>
		/// <remarks> OK, eingebaut, getestet 20170720</remarks>
		IFM_AC_Triple[] IntersectWith(Ifm_ac_Linie Element,acExtendOption IntersectionMode);

		/// <summary>
		/// Berechnet an der Stelle SchnittPunkt = Geraden1 mit Kreis1
		/// </summary>
		IFM_AC_Triple[] IntersectWith(Ifm_ac_Bogen Element, acExtendOption IntersectionMode);
	}
}
