using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// The geometry of a feature (its "position" element): exactly one of point, surface,
    /// multi-surface, curve or composite curve, in the coordinate system crs.
    /// </summary>
    public interface Iadv_Position
    {
        Igml_point Point { get; set; }
        Igml_Surface Surface { get; }
        Igml_MultiSurface MultiSurface { get; }
        Igml_Curve Curve { get; }
        Igml_CompositeCurve CompositeCurve { get; }
        bool IsPoint { get; }
        bool IsSurface { get; }
        bool IsMultiSurface { get; }
        bool IsCurve { get; }
        bool IsCompositeCurve { get; }
        string crs { get; }
        IAX_FM_BasisGeometrieobjekt Besitzer { get; set; }
        void Schieben(double deltaR);
        void Write_XML(StringBuilder xml_out, string tabs);
        void AddSurface(ISimplePolygon polygon);
    }
}
