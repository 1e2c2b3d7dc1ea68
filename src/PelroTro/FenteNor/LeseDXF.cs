using System.IO;
using MelreRa;
using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Takes every lightweight polyline of the DXF model space as a filter polygon, keyed by its
    /// layer name (a layer "Umring" gives the boundary of the polygon filter).
    /// </summary>
    public sealed class LeseDXF : ILeseDXF
    {
        private readonly IDXFAusgabeOptionen Config;

        public LeseDXF(IDXFAusgabeOptionen config)
        {
            Config = config;
        }

        void ILeseDXF.Lese(string dateiName)
        {
            Ifm_ac_Zeichnung zeichnung;
            using (StreamReader reader = new StreamReader(dateiName, System.Text.Encoding.Default))
            {
                zeichnung = new dalbetec_Zeichnung(new DXFReader(reader));
            }
            FilterPolygonList polygone = new FilterPolygonList();
            Ifm_ac_Block modelSpace = zeichnung.ModelSpace;
            for (int i = 1; i <= modelSpace.Count; i++)
            {
                IFM_AC_LwPolyLine polyline = modelSpace.GetItem(i) as IFM_AC_LwPolyLine;
                if (polyline != null)
                    polygone.Add(polyline.LayerName, polyline.GetSimplePolygon());
            }
            // The setter fits the read window around the polygons.
            Config.Polygons = polygone;
        }
    }
}
