/*
 * Represents a GML LinearRing as a line string segment. It reads its lines from XML, converts them
 * into a simple polygon, and shifts them in the Rechts direction.
 */
using System;
using System.Xml;




namespace PelroTro.FenteNor
{
    internal sealed class gml_LinearRing : gml_LineStringSegment 
    {
       /// <summary>
       /// ElementName is set first because the reading constructor passes it to ReadXmlNodes as the
       /// element to read.
       /// </summary>
       internal gml_LinearRing():base(KindOfGeometry.gml_LineStringSegment)
        {
            ElementName = "LinearRing";
            Initialize(); 
        }

       public gml_LinearRing(XmlReader xmlR)
           : this()
        {
            ReadXmlNodes(ElementName, xmlR);
        }

       /// <summary>
       /// Takes one vertex per line, the line's start point with Höhe 0.0, in list order and with
       /// the public, possibly rounded coordinates. The last line's end point is not added.
       /// </summary>
       public ISimplePolygon GetPolygon()
        {
            ISimplePolygon ispR = new SimplePolygon();
            foreach (var item in LineString)
            {
                ispR.Add((ISimplePoint)new SimplePoint(item.StartPunkt.Rechts, item.StartPunkt.Hoch, 0.0));
            }
            return ispR;
        }

        public override void Schieben(Double deltaR)
        {
            foreach (IFM_NAS_Linie lineString in LineString)
            {
                lineString.Schieben(deltaR);
            }
        }

        }
}
