/*
 * Reads a GML composite curve from XML into a list of curve members, works on that list as one
 * piece of geometry, and writes it back as XML. The reading constructor creates the empty list
 * first; the base class's node reading then calls AnalyseXML for each child element, and each
 * curveMember element becomes a gml_curveMember that is added to the list. The geometry methods
 * walk the list in order, or in reverse order for the reverse fill, and hand each step to the
 * member's Curve. Schieben goes through the member itself. The nested NUnit fixture parses sample
 * XML and checks that writing it back gives the same text.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text;

using NUnit.Framework;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    public sealed class gml_CompositeCurve : gml_, Igml_CompositeCurve
    {
	#region Attribute

	/// <summary>
	/// Member list, in document order; it is filled during parsing and read by every geometry and
	/// writing method.
	/// </summary>
	private CurveMembers m_curveMembers;

        #endregion


	#region Properties

	public CurveMembers curveMembers { get { return m_curveMembers; } }

	#endregion


	#region Konstruktoren

	/// <summary>
	/// Builds an instance with an empty member list and no attributes.
	/// </summary>
	public gml_CompositeCurve()
	{
	    Initialize();
	}

	/// <summary>
	/// Initialize must run before ReadXmlNodes, because AnalyseXML adds each parsed member straight
	/// into m_curveMembers.
	/// </summary>
	public gml_CompositeCurve(XmlReader xmlR)
	    : base(xmlR)
	{
	    Initialize();
	    ReadXmlNodes("CompositeCurve", xmlR);
	}

        #endregion


        #region XML

	/// <summary>
	/// Called for each child node while the base class reads the CompositeCurve element; any node
	/// other than curveMember goes to the base handler.
	/// </summary>
	public override void AnalyseXML(XmlReader xmlR)
	{
	    switch (xmlR.LocalName)
	    {
		case "curveMember":
		    curveMembers.Add(new gml_curveMember(xmlR));
		    // After the member has been built, the reader moves forward until it is on a node
		    // named curveMember, or at the end of input. The next Read then steps one node past
		    // it, so reading carries on after this member.
		    while (xmlR.LocalName != "curveMember" && !xmlR.EOF)
			xmlR.Read();
		    xmlR.Read();
		    break;

		default:
		    base.AnalyseXML(xmlR);
		    break;
	    }
	}

	/// <summary>
	/// Only gml:id and srsName are read. Namespace declarations on the element are not kept, which
	/// is why the test output has none of the xmlns attributes from the input.
	/// </summary>
	public override void ReadAttributes(XmlReader xmlR)
	{
	    ReadAttributes_id_srsName(xmlR);
	}

	#endregion


	#region Initialize

	public void Initialize()
	{
	    m_curveMembers = new CurveMembers();
	}

	#endregion

	#region získat

	public override ISimpleBoundingBox BoundingBox
	{
	    get
	    {
		// Starts from a new box and widens it with each member curve's box; with no members the
		// new box is returned unchanged.
		ISimpleBoundingBox boundingBox = new SimpleBoundingBox();
		foreach (gml_curveMember curveMember in curveMembers)
		    boundingBox.Extend(curveMember.Curve.BoundingBox);
		return boundingBox;
	    }
	}

	public override void FillGeometryList(SimpleGeometryList simpleGeometryList)
	{
	    foreach (gml_curveMember curveMember in curveMembers)
		curveMember.Curve.FillGeometryList(simpleGeometryList);
	}
	
	/// <summary>
	/// Members are visited last to first, and each curve is filled in reverse, so the whole chain
	/// is traced backward: members A, B give B reversed, then A reversed.
	/// </summary>
	public override void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
	{
	    int count = curveMembers.Count;
	    for (int i = count - 1;  i >= 0; i-- )
	    {
		Igml_curveMember curveMember = curveMembers[i];
		curveMember.Curve.FillGeometryListReverse(simpleGeometryList);
	    }
	}
	
	/// <summary>
	/// Builds one polygon from all member curves, passes an empty hole array, and asks the polygon
	/// for a point inside it.
	/// </summary>
	public ISimplePoint FindPunktInPolygon()
	{
	    ISimplePolygon polygon = GetPolygon();
	    ISimplePolygon[] holes = new SimplePolygon[0];
	    return polygon.FindPunktInPolygon(holes);
	}

	private ISimplePolygon GetPolygon()
	{
	    ISimplePolygon polygon = new SimplePolygon();
	    UpdatePolygon(polygon);
	    return polygon;
	}

	/// <summary>
	/// Members add their curves to the given polygon in list order, so the ring follows the order
	/// of the members.
	/// </summary>
	public void UpdatePolygon(ISimplePolygon polygon)
	{
	    foreach (gml_curveMember curveMember in curveMembers)
		curveMember.Curve.UpdatePolygon(polygon);
	}

	/// <summary>
	/// Delegates to the member rather than to its Curve, so a member that holds a nested
	/// CompositeCurve is shifted too.
	/// </summary>
	public override void Schieben(double deltaR)
	{
	    foreach (gml_curveMember curveMember in curveMembers)
		curveMember.Schieben(deltaR);
	}

	#endregion

	#region Write_XML

	public override void Write_XML(StringBuilder xml_out, string tabs)
	{
	    // The opening tag is left without its closing bracket. The tests expect the first line to
	    // end in ">" and a line break, so WriteXml_id_crs writes the attributes and closes the
	    // tag.
	    xml_out.Append(tabs + "<gml:CompositeCurve");
	    WriteXml_id_crs(xml_out);
	    // Members are written one tab deeper than this element, matching the one tab per level
	    // used in the test input.
	    foreach (gml_curveMember curveMember in curveMembers)
		curveMember.Write_XML(xml_out, tabs + "\t");
	    xml_out.AppendLine(tabs + "</gml:CompositeCurve>");
	}
	
	#endregion


	#region Testklasse

	[
	    TestFixture
	]
	public sealed class gml_CompositeCurveTests
	{

	    private gml_CompositeCurve gml_CompositeCurve;
	    private string Eingabe;
	    private StringBuilder xml_out;
	    private string Zeile1_Input;
	    private string Zeile1_Output;

	    [
		SetUp
	    ]
	    public void Init()
	    {
		// Resets the static NortaZa.XanaDu to false before every test so each test starts from the
		// same setting.
		NortaZa.XanaDu = false;
	    }

	    public void InitReader()
	    {
		// The input carries namespace declarations; the expected output keeps only gml:id, since
		// ReadAttributes reads nothing else.
		Zeile1_Input = "<gml:CompositeCurve gml:id=\"AYF\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
		Zeile1_Output = "<gml:CompositeCurve gml:id=\"AYF\">\r\n";
		Eingabe = GetEingabe();
		gml_.VorgabeKoordinatenSystem = null;
		gml_CompositeCurve = new gml_CompositeCurve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
		xml_out = new StringBuilder();
	    }

	    public void InitReader_2()
	    {
		// Same as InitReader, but with srsName added, to check that srsName is read and written
		// back.
		Zeile1_Input = "<gml:CompositeCurve gml:id=\"AYF\" srsName=\"urn:adv:crs:ETRS89\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
		Zeile1_Output = "<gml:CompositeCurve gml:id=\"AYF\" srsName=\"urn:adv:crs:ETRS89\">\r\n";
		Eingabe = GetEingabe();
		gml_CompositeCurve = new gml_CompositeCurve(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
		gml_.VorgabeKoordinatenSystem = null;
		xml_out = new StringBuilder();
	    }

	    /// <summary>
	    /// Builds one curveMember whose Curve has a line string segment, an arc and a second line
	    /// string segment. Each segment's last point matches the next segment's first point, and
	    /// the last point equals the first. Its closing lines also end the CompositeCurve, so this
	    /// text is both the rest of the input and the expected body of the output.
	    /// </summary>
	    private string GetEingabe()
	    {
		string Eingabe = "\t<gml:curveMember>\r\n";
		Eingabe += "\t\t<gml:Curve gml:id=\"DESNALK0Zf0008wG_G1\">\r\n";
		Eingabe += "\t\t\t<gml:segments>\r\n";
		Eingabe += "\t\t\t\t<gml:LineStringSegment>\r\n";
		Eingabe += "\t\t\t\t\t<gml:posList>354342.870 5608466.032 354299.381 5608446.121 354143.863 5608374.920 354140.468 5608373.387 354151.471 5608332.757 354171.900 5608272.884 354165.335 5608272.389 354129.100 5608293.809 354128.152 5608294.368 354120.214 5608298.315 354107.995 5608304.390 354096.912 5608309.912 354086.808 5608314.434 354061.790 5608325.734 354044.585 5608330.553 354028.580 5608334.709 353991.744 5608349.249 353965.532 5608358.603 353951.944 5608365.195 353942.972 5608369.547 353934.938 5608373.940 353933.084 5608374.954 353943.530 5608364.170 353956.733 5608359.134 353991.153 5608346.319 354027.261 5608331.542 354051.575 5608325.307 354067.703 5608319.778 354085.052 5608309.581 354094.091 5608305.657 354108.816 5608298.132 354119.500 5608292.672 354139.067 5608282.673 354150.539 5608275.801 354160.854 5608269.624 354172.116 5608261.693 354173.754 5608260.372 354182.205 5608253.561 354200.442 5608238.863 354217.005 5608225.128 354222.819 5608220.200 354243.509 5608202.841 354254.222 5608193.862 354274.814 5608179.259 354296.525 5608166.603 354331.922 5608149.179 354341.850 5608144.274 354370.399 5608130.396 354402.348 5608114.866 354406.032 5608113.141 354411.842 5608110.421 354420.955 5608104.366 354429.072 5608098.014 354436.943 5608090.751 354439.233 5608088.505 354463.463 5608064.742 354460.100 5608055.842 354459.926 5608050.880 354474.136 5608050.950 354484.038 5608050.999 354499.015 5608051.074 354507.292 5608051.115 354508.203 5608051.062 354529.785 5608050.903 354536.894 5608050.851 354571.194 5608050.599 354634.171 5608050.136 354633.976 5608046.836 354660.373 5608047.975 354681.949 5608043.717 354704.131 5608042.863 354722.117 5608042.745 354736.852 5608042.638 354741.687 5608037.509 354745.186 5608034.101 354754.846 5607997.973 354762.495 5607999.364 354752.829 5608029.733 354750.969 5608036.993 354749.708 5608041.915 354749.847 5608049.403 354745.950 5608052.846 354734.128 5608052.707 354719.072 5608052.528 354702.867 5608051.689 354690.373 5608052.035 354676.480 5608053.149 354675.764 5608052.066 354665.363 5608053.531 354653.911 5608055.143 354636.817 5608055.666 354626.724 5608059.948 354613.532 5608062.563 354583.150 5608060.253 354558.193 5608058.752 354554.679 5608058.694 354534.715 5608058.412 354517.141 5608058.334 354507.736 5608058.355 354498.125 5608059.465 354487.110 5608062.473 354476.325 5608067.462 354465.129 5608075.390 354457.281 5608082.983 354456.572 5608082.271 354449.109 5608089.728 354437.153 5608101.359 354419.939 5608114.134 354419.743 5608116.703 354421.728 5608122.717 354424.985 5608128.769 354429.734 5608137.571 354432.574 5608136.035 354435.636 5608141.724 354433.628 5608142.806 354447.621 5608168.836 354445.418 5608170.026 354431.435 5608143.986 354425.491 5608147.189 354422.429 5608141.520 354425.318 5608139.961 354417.267 5608124.989 354414.679 5608121.121 354410.713 5608119.300 354396.183 5608126.453 354381.819 5608133.519 354367.495 5608140.563 354353.103 5608147.650 354338.730 5608154.716 354324.546 5608161.996 354304.118 5608172.989 354285.474 5608183.050 354282.348 5608184.928 354271.497 5608191.481 354269.748 5608192.533 354269.598 5608194.990 354271.602 5608200.993 354279.267 5608215.091 354287.387 5608230.021 354292.533 5608239.489</gml:posList>\r\n";
		Eingabe += "\t\t\t\t</gml:LineStringSegment>\r\n";
		Eingabe += "\t\t\t\t<gml:Arc numArc=\"1\">\r\n";
		Eingabe += "\t\t\t\t\t<gml:posList>354292.533 5608239.489 354298.241 5608244.072 354305.513 5608243.235</gml:posList>\r\n";
		Eingabe += "\t\t\t\t</gml:Arc>\r\n";
		Eingabe += "\t\t\t\t<gml:LineStringSegment>\r\n";
		Eingabe += "\t\t\t\t\t<gml:posList>354305.513 5608243.235 354325.689 5608231.951 354326.641 5608233.734 354318.564 5608238.133 354312.602 5608241.377 354298.588 5608248.909 354299.822 5608251.200 354300.482 5608252.431 354321.900 5608292.321 354334.863 5608300.571 354341.031 5608297.950 354352.568 5608294.731 354364.459 5608293.089 354376.484 5608293.041 354388.459 5608294.467 354399.973 5608297.583 354398.689 5608301.369 354384.340 5608297.352 354369.694 5608296.493 354354.652 5608298.099 354340.467 5608302.401 354328.398 5608309.110 354316.802 5608318.418 354307.465 5608329.883 354300.306 5608342.329 354294.231 5608356.419 354287.812 5608369.950 354281.791 5608383.346 354275.727 5608397.243 354269.553 5608410.649 354263.128 5608424.602 354344.460 5608461.006 354342.870 5608466.032</gml:posList>\r\n";
		Eingabe += "\t\t\t\t</gml:LineStringSegment>\r\n";
		Eingabe += "\t\t\t</gml:segments>\r\n";
		Eingabe += "\t\t</gml:Curve>\r\n";
		Eingabe += "\t</gml:curveMember>\r\n";
		Eingabe += "</gml:CompositeCurve>\r\n";

		return Eingabe;
	    }

	    [
		Test
	    ]
	    public void Reader_WriteXml()
	    {
		InitReader();
		gml_CompositeCurve.Write_XML(xml_out, "");
		// The whole output must match character for character, including tabs and CR/LF line
		// endings.
		Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
	    }

	    [
		Test
	    ]
	    public void Reader_WriteXml_2()
	    {
		InitReader_2();
		gml_CompositeCurve.Write_XML(xml_out, "");
		Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
	    }
	}

	#endregion

    }
}
