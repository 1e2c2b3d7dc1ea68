using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Common contract for all NAS attributes: a text value, a description and writing themselves
    /// back as XML.
    /// </summary>
    public interface IFM_NAS_AttributBase
    {
        /// <summary> bool HasValue </summary>
        bool HasValue { get; }
        /// <summary> string Text </summary>
        string Text { get; set; }
        /// <summary> string Beschreibung </summary>
        string Beschreibung { get; }
        /// <summary> string KurzBezeichnung </summary>
        string KurzBezeichnung { set; get; }
        /// <summary> xml ausgabe </summary>
        /// <param name="xml_out">StringBuilder</param>
        /// <param name="tabs">tabs</param>
        void Write_XML(StringBuilder xml_out, string tabs);
        /// <summary> xml ausgabe </summary>
        /// <param name="xml_out">StringBuilder</param>
        /// <param name="tabs">tabs</param>
        /// <param name="sNameSpace">überschreibendes NameSpace</param>
        void Write_XML(StringBuilder xml_out, string tabs, string sNameSpace);
        /// <summary> Name of the XML element </summary>
        string xmlBezeichnung { get; }
    }

    /// <summary> Plain text attribute. </summary>
    public interface IFM_NAS_StringAttribut : IFM_NAS_AttributBase { }

    /// <summary> Several text attributes of the same element. </summary>
    public interface IFM_NAS_StringAttribute
    {
        void Add(IFM_NAS_StringAttribut attribut);
        List<IFM_NAS_StringAttribut>.Enumerator GetEnumerator();
    }

    /// <summary> Date attribute written as a plain date. </summary>
    public interface IFM_NAS_DatumAttribut : IFM_NAS_DateAttribut { }

    /// <summary> Key values of one object, by key. </summary>
    public interface IListeFM_NAS_SchlüsselWerte
    {
        IList<IFM_NAS_SchlüsselWerte> Values { get; }
        void Add(string key, IFM_NAS_SchlüsselWerte value);
        IFM_NAS_SchlüsselWerte this[string key] { get; set; }
    }

    /// <summary> A GML object with its id. </summary>
    public interface Igml_Object
    {
        string id { get; set; }
        string Objekt_Klassenname { get; }
    }
}

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Boolean attribute whose Wert is backed by the text "true" or "false".
    /// </summary>
    public interface IFM_NAS_BooleanAttribut : IFM_NAS_AttributBase {
        /// <summary> bool zugrunde liegent </summary>
        bool Wert { get; set; }
    }
}

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Date attribute built on the string attribute, so the date also stays available as text.
    /// </summary>
    public interface IFM_NAS_DateAttribut : IFM_NAS_StringAttribut{
        /// <summary> DateTime zugrunde liegent </summary>
        DateTime Wert { get; set; } }
}
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Attribute holding a whole number; ToString returns the number as text.
    /// </summary>
    public interface IFM_NAS_IntegerAttribut : IFM_NAS_AttributBase
    {
        /// <summary> Welcher Wert dem Attribut zugeordnet werden soll </summary>
        int Wert { get; set; }

        /// <summary> Rückgabe des Textes, welcher dem Attribut zugeordnet werden soll </summary>
        string ToString();
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> IFM_NAS_Linie </summary>
    public interface IFM_NAS_Linie
    {
        /// <summary> Startpunkt der Linie </summary>
        INortaZa StartPunkt { get; set; }
        /// <summary> Endpunkt der Linie </summary>
        INortaZa EndPunkt { get; set; }
        /// <summary> Drehwinkel Endpunkt </summary>
        Iadv_drehwinkel drehwinkel { get; }
        /// <summary> Gegenwinkel Endpunkt </summary>
        Iadv_drehwinkel GegenWinkel { get; }
        /// <summary> schiebe Start- und Endpunkt mit der angegebenen Verschiebung </summary>
        /// <param name="deltaR">Verschiebungswert</param>
        void Schieben(double deltaR);
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> Interface INortaZa </summary>
    public interface INortaZa
    {
        /// <summary> double Rechts in Meter zugrundeliegender Rechtswert</summary>
        double Rechts { get; set; }
        /// <summary> string RechtsStringMitPunkt </summary>
        string RechtsStringMitPunkt { get; }
        /// <summary> double Hoch in Meter zugrundeliegender Hochwert</summary>
        double Hoch { get; set; }
        /// <summary> string HochStringMitPunkt in Meter mit zwei Nachkommastellen </summary>
        string HochStringMitPunkt { get; }
        /// <summary> double Höhe am Punkt </summary>
        double Höhe { get; set; }
        /// <summary> double HöheFix Höhe am Punkt mit Höhe am Punkt als Grundlage </summary>
        double HöheFix { get; }
        /// <summary> string HöheStringMitPunkt in Meter mit vier Nachkommastellen </summary>
        string HöheStringMitPunkt { get; }

        /// <summary> Nachkommastelle wird abgeschnitten, so dass anschliessend die NachkommaStellen Null sind </summary>
        void Fixen();

        /// <summary> gibt den Punkt als ISimplePoint zurück </summary>
        ISimplePoint GetSimplePoint();

        /// <summary> schiebe den Punkt im Rechts- und im Hochwert </summary>
        /// <param name="deltaR">Verschiebung im Rechtswert</param>
        /// <param name="DeltaH">Verschiebung im Hochwert</param>
        void Schieben(double deltaR, double DeltaH);

        /// <summary> schiebe den Punkt im Rechtswert </summary>
        /// <param name="deltaR">Verschiebung im Rechtswert</param>
        void Schieben(double deltaR);

        /// <summary> transformiert den aktuellen Punkt </summary>
        /// <param name="transformation"> Übergabe </param>
        void TransformierePunkt(IHelmerttransformation transformation);

        /// <summary> Variationsmethode </summary>
        /// <param name="faktor">Faktor (m) für Variation</param>
        void Varia(double faktor);

        /// <summary> Variationsmethode überträgt Rechts- und Hochwert(skeleton Koordinaten) in die variaierten Koordinaten
        /// Reihenfolge: 1. varia 2. Schieben
        /// </summary>
        /// <param name="faktor">Faktor (m) für Variation</param>
        /// <param name="deltaR">Schiebe Rechtswert</param>
        /// <param name="deltaH">Schiebe Hochwert</param>
        void VariaSchiebe(double faktor, double deltaR, double deltaH);
    }
}
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Attribute holding a decimal. ToString(format) lets the caller choose the decimal places,
    /// e.g. F2 or F3.
    /// </summary>
    public interface IFM_NAS_RealAttribut : IFM_NAS_AttributBase
    {
        /// <summary> zugrunde liegender decimal Wert </summary>
        decimal Wert { get; set; }
        /// <summary> String im gewünschten Format </summary>
        /// <param name="Format">C# Formatstring z.b. F2 oder F3</param>
        string ToString(string Format);
        void Write_XML(StringBuilder xml_out, string tabs, string format, string sNameSpace);
    }
}
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Attribute whose text is a key looked up in a list of allowed values. Valid and IsSchlüssel
    /// report whether the key was recognised.
    /// </summary>
    public interface IFM_NAS_SchlüsselWerte : IFM_NAS_AttributBase
    {
        /// <summary> string Schlüssel</summary>
        string Schlüssel { get; set; }
        /// <summary> bool IsSchlüssel</summary>
        bool IsSchlüssel { get; }
        /// <summary> bool Valid</summary>
        bool Valid { get; }
        /// <summary> mit Wert für Signatureinfobox belegter string</summary>
        string BeschreibungFürLayername { get; }
    }
    /// <summary> Interface IFM_NAS_SchlüsselWerte_WerteListe  </summary>
    public interface IFM_NAS_SchlüsselWerte_WerteListe
    {
        /// <summary> SortedList<string, IFM_NAS_SchlüsselWerte_WerteListe_Inhalt> Liste </summary>
        SortedList<string, IFM_NAS_SchlüsselWerte_WerteListe_Inhalt> Liste { get; set; }
        /// <summary> Add(schlüssel, beschreibung,erläuterung) </summary>
        /// <param name="beschreibung">beschreibung</param>
        /// <param name="erläuterung">erläuterung</param>
        /// <param name="schlüssel">schlüssel</param>
        void Add(string schlüssel, string beschreibung, string erläuterung);

        /// <summary> Add(schlüssel, beschreibung) </summary>
        /// <param name="beschreibung">beschreibung</param>
        /// <param name="schlüssel">schlüssel</param>
        void Add(string schlüssel, string beschreibung);
        /// <summary> IFM_NAS_SchlüsselWerte_WerteListe_Inhalt GetByKey(string schlüssel) </summary>
        /// <param name="schlüssel">zur Suche</param>
        /// <returns>Inhalt</returns>
        IFM_NAS_SchlüsselWerte_WerteListe_Inhalt GetByKey(string schlüssel);
    }
    /// <summary> Interface IFM_NAS_SchlüsselWerte_WerteListe_Inhalt </summary>
    public interface IFM_NAS_SchlüsselWerte_WerteListe_Inhalt
    {
        /// <summary> string Schlüssel</summary>
        string Schlüssel { get; set; }
        /// <summary> string Beschreibung</summary>
        string Beschreibung { get; set; }
        /// <summary> string Erläuterung</summary>
        string Erläuterung { get; set; }
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> Iadv_drehwinkel Interface </summary>
    public interface Iadv_drehwinkel
    {
        /// <summary> WinkelEinheit zugrundeliegende Einheit </summary>
        WinkelEinheit WinkelEinheit { get; set; }
        /// <summary> double zugrundeliegender Wert des Winkels inder zugrundeliegenden Einheit </summary>
        double Winkel { get; set; }
        /// <summary> Einheit aus string 'Einheit' ermitteln und zugreundeliegende Einheit belegen </summary>
        /// <param name="_Einheit">gml_uom_value</param>
        void SetEinheit(string _Einheit);
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> Interface Igml_ = Basis für in .xml eingelesene Geometrien </summary>
    public interface Igml_
    {
        /// <summary> Übergabe : BoundingBox benutzt Segmente Methode Igml_ => ist eigentlich überflüssig </summary>
        ISimpleBoundingBox BoundingBox { get; }
        /// <summary> string id zugrunde liegende Id die in .gml steht</summary>
        string id { get; set; }
        /// <summary> string crs, wird aber ersetzt und ist eigentlich überflüssig</summary>
        string crs { get; set; }
        /// <summary> schiebt die GmlGeometry mit der angegeben Verschiebung 
        /// wird überladen durch die nachfolgenden Interfaces</summary>
        /// <param name="deltaR">Verschiebung für R Koordinate</param>
        void Schieben(double deltaR);
        ///<summary> gibt die Geometrie in .xml aus </summary>
        ///<param name="xml_out">StringBuilder für Ausgabe</param>
        ///<param name="tabs">Einrückung für lesbare xml Datei</param>
        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
namespace PelroTro.FenteNor
{
    /// <summary>  Interface Igml_Curve
    /// Basis für Igml_Curve
    /// verpflichtet Igml_Curve zur Rückgabe von IFM_NAS_Linie</summary>
    public interface Igml_Curve : Igml_
    {
        /// <summary> IFM_NAS_Linie </summary>
        IFM_NAS_Linie LineOne { get; }

        /// <summary> FillGeometryList(SimpleGeometryList simpleGeometryList) </summary>
        /// <param name="simpleGeometryList">zuzufügende Geometrien</param>
        void FillGeometryList(SimpleGeometryList simpleGeometryList);
        /// <summary> wie FillGeometryList, in umgekehrter Richtung </summary>
        void FillGeometryListReverse(SimpleGeometryList simpleGeometryList);

        /// <summary> bettet das zugrunde liegende Polygon in das übergebene Polygon ein </summary>
        /// <param name="Polygon">zum vergleichen mit ihm selbst</param>
        void UpdatePolygon(ISimplePolygon Polygon);
        ISimpleSurfaceGeometry GetSimpleCurveGeometry();
        ISimpleSurfaceGeometries GetSimpleCurveGeometries();
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> Interface für CompositeCurve </summary>
    public interface Igml_CompositeCurve : Igml_
    {
        /// <summary> CurveMembers Liste mit 0..n Curvemembern </summary>
        CurveMembers curveMembers { get; }

        /// <summary> bettet die Curvemember in das übergebene Polygon ein </summary>
        void UpdatePolygon(ISimplePolygon Polygon);

        /// <summary> gibt den ersten bebauten Punkt der Curvemember aus </summary>
        ISimplePoint FindPunktInPolygon();
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> Interface für MultiCurve </summary>
    public interface Igml_MultiCurve : Igml_
    {
        /// <summary> Liste mit 0..n Curvemembern</summary>
        CurveMembers curveMembers { get; }
        ISimpleSurfaceGeometries GetSimpleCurveGeometries();
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> Interface für Igml_MultiPoint </summary>
    public interface Igml_MultiPoint : Igml_
    {
        /// <summary> PointMembers Liste mit 0..n Membern</summary>
        PointMembers pointMembers { get; }
    }
}
namespace PelroTro.FenteNor
{
    ///<summary>  Interface für Igml_MultiSurface</summary>
    public interface Igml_MultiSurface : Igml_
    {
        /// <summary>  surfaceMember Liste mit 0..n 'zu füllenden' surfaceMember </summary>
        List<Igml_Surface> surfaceMember { get; }
        /// <summary> es wird der erste 'bebaute' Punkt zurückgegeben </summary>
        ISimplePoint FindPunktInPolygon();
        ISimpleSurfaceGeometries GetSimpleSurfaceGeometries();

    }
}

namespace PelroTro.FenteNor
{
    /// <summary> Igml_Segments </summary>
    public interface Igml_Segments 
    {
        /// <summary>  ListOfSegments Segments </summary>
        ListOfSegments Segments { get; }
        /// <summary> schiebt die Segmente</summary>
        /// <param name="deltaR">Verschiebung für R Koordinate </param>
        void Schieben(double deltaR);
        /// <summary>
        /// Embeds the segments into the given polygon, in the same way as the curve interfaces.
        /// </summary>
        void UpdatePolygon(ISimplePolygon Polygon);
    }
}

namespace PelroTro.FenteNor
{
    ///<summary>  Interface für Igml_Surface</summary>
    public interface Igml_Surface : Igml_
    {
        ///<summary>  ExteriorPolygon </summary>
        ISimplePolygon ExteriorPolygon { get; }

        ///<summary>  ExteriorPolygonNew zum Nachdrehen </summary>
        ISimplePolygon ExteriorPolygonNew { get; }

        /// <summary>  gibt ISimplePolygon[] = Mauern mit Säulen, Nischen etc. ausser den exteriorPolygon </summary>
        /// <returns> ISimplePolygon[]</returns>
        ISimplePolygon[] GetInteriorPolygons();

        ///<summary> es wird der erste 'bebaute' Punkt zurückgegeben </summary>
        ISimplePoint FindPunktInPolygon();
        /// <summary>
        /// Adds the outer boundary's geometry to the given list.
        /// </summary>
        void FillExterior(SimpleGeometryList simpleGeometryList);

        /// <summary> übergibt die Säulen </summary>
        IEnumerable<SimpleGeometryList> FillInteriorGeometryList(SimpleGeometryList simpleGeometryList);
        IEnumerable<SimpleGeometryList> FillInteriorGeometryList();
        ISimpleSurfaceGeometry GetSimpleSurfaceGeometry();
        ISimpleSurfaceGeometries GetSimpleSurfaceGeometries();
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> Interface Igml_curveMember  </summary>
    public interface Igml_curveMember
    {
        ///<summary> Curve </summary>
        Igml_Curve Curve { get; }
        ///<summary> CompositeCurve </summary>
        Igml_CompositeCurve CompositeCurve { get; }
        /// <summary> schiebt curveMember um angegebenen Wert</summary>
        /// <param name="deltaR">Verschiebung für R-Koordinate</param>
        void Schieben(double deltaR);
        ///<summary> gibt curveMember in .xml aus </summary>
        ///<param name="xml_out">StringBuilder für Ausgabe</param>
        ///<param name="tabs">Einrückung für lesbare xml Datei</param>
        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
namespace PelroTro.FenteNor
{
    ///<summary>  interface Igml_point </summary>
    public interface Igml_point : Igml_
    {
        ///<summary> Rechtswert bzw. R</summary>
        double Rechts { get; set; }
        ///<summary> zugrunde liegender Rechtswert mit toleranter Abweichung </summary>
        double RechtsFix { get; }
        ///<summary> string RechtsStringMitPunkt in Meter mit zwei Nachkommastellen </summary>
        string RechtsStringMitPunkt { get; }
        ///<summary> Hochwert bzw. H</summary>
        double Hoch { get; set; }
        ///<summary> string HochStringMitPunkt in Meter mit vier Nachkommastellen </summary>
        string HochStringMitPunkt { get; }
        ///<summary> zugrunde liegender Hochwert mit toleranter Abweichung </summary>
        double HochFix { get; }
        ///<summary> ISimplePoint SimplePoint</summary>
        ISimplePoint SimplePoint { get; }
    }
}
namespace PelroTro.FenteNor
{
    ///<summary>  interface Igml_pointMember </summary>
    public interface Igml_pointMember
    {
        ///<summary> Punkt </summary>
        Points points { get; }
        /// <summary>  gibt den 'Punkt' mit den angegebenen Precisions aus </summary>
        /// <param name="xml_out">Stringbuilder zur Ausgabe</param>
        /// <param name="tabs">      tabs</param>
        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> einheitliche Meldung an den Aufrufer</summary>
    /// <param name="Meldung">Meldung</param>
    public delegate void DelegateNAS_Utility_SchreibeMeldungCallback(string Meldung);
    /// <param name="sender">sender</param>
    /// <param name="e">StatusmeldungEventArgs</param>
    public delegate void StatusmeldungEventHandler(object sender, StatusmeldungEventArgs e);
    /// <summary> WinkelEinheit </summary>
}
namespace PelroTro.FenteNor
{
    /// <summary> welcher Typ </summary>
    public enum gml_PositionType
    {
        /// <summary> keine </summary>
        None = 0,
        /// <summary> class Point </summary>
        Point,
        /// <summary> class Surface </summary>
        Surface,
        /// <summary> class MultiCurve </summary>
        MultiCurve,
        /// <summary> class MultiPoint </summary>
        MultiPoint,
        /// <summary> class MultiSurface </summary>
        MultiSurface,
        /// <summary> class CompositeCurve </summary>
        CompositeCurve,
        /// <summary>
        /// class Curve
        /// </summary>
        Curve
    }
}
