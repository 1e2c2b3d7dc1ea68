/*
 * Wraps one curveMember element, which holds either a simple curve or a nested composite curve.
 * AnalyseXML picks the field to fill from the child element's name: a Curve or LineString element
 * fills Curve, and a CompositeCurve element fills CompositeCurve. Shifting, bounding box and XML
 * writing each forward to whichever of the two fields is set and skip the one that is null.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    public sealed class gml_curveMember : PelnoLix, Igml_curveMember
    {
	#region Attribute

	private Igml_Curve m_Curve;
	private Igml_CompositeCurve m_CompositeCurve;

	#endregion

	#region Properties

        public Igml_Curve Curve { get { return this.m_Curve; } set { m_Curve = value; } }
        public Igml_CompositeCurve CompositeCurve { get { return this.m_CompositeCurve; } }

	#endregion

	#region Konstruktoren

	/// <summary>
	/// Leaves both Curve and CompositeCurve null until one is assigned.
	/// </summary>
	internal gml_curveMember() { }

	public gml_curveMember(XmlReader xmlR)
	{
	    ReadXmlNodes("curveMember", xmlR);
	}

	#endregion

	#region XML

	/// <summary>
	/// A LineString is stored in the same Curve slot as a Curve, so if both appear the later one
	/// replaces the earlier.
	/// </summary>
	public override void AnalyseXML(XmlReader xmlR)
	{
	    switch (xmlR.LocalName)
	    {
		case "Curve":
		    m_Curve = new gml_Curve(xmlR);
		    break;

		case "CompositeCurve":
		    m_CompositeCurve = new gml_CompositeCurve(xmlR);
		    break;

		case "LineString":
		    m_Curve = new gml_PositionLineString(xmlR);
		    break;

		default:
		    base.AnalyseXML(xmlR);
		    break;
	    }
	}

	#endregion

	#region Implementation of Igml_curveMember

	public void Schieben(double deltaR)
	{
	    if (m_Curve != null) m_Curve.Schieben(deltaR);
	    if (m_CompositeCurve != null) m_CompositeCurve.Schieben(deltaR);
	}

	public ISimpleBoundingBox BoundingBox
	{
	    get
	    {
		// With neither field set, a new, unextended box is returned.
		ISimpleBoundingBox boundingBox = new SimpleBoundingBox();
		if (m_Curve != null) boundingBox.Extend(m_Curve.BoundingBox);
		if (m_CompositeCurve != null) boundingBox.Extend(m_CompositeCurve.BoundingBox);
		return boundingBox;

	    }
	}

	#endregion

	#region Write_XML

	/// <summary>
	/// With neither field set, an empty curveMember element is still written.
	/// </summary>
	public override void Write_XML(StringBuilder xml_out, string tabs)
	{
	    xml_out.AppendLine(tabs + "<gml:curveMember>");
	    if (m_Curve != null) m_Curve.Write_XML(xml_out, tabs + "\t");
	    if (m_CompositeCurve != null) m_CompositeCurve.Write_XML(xml_out, tabs + "\t");
	    xml_out.AppendLine(tabs + "</gml:curveMember>");
	}

	#endregion
    }
}
