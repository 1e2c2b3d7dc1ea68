using System;
using System.Text;
using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die XDataklasse für die ALKIS-ID soll in Cad-Punkte, Cad-Linien, Cad-3D-Objekte (Polygone, Lines, TIN) und in CAD-Blockreferenzen 
    /// gespeichert werden.
    /// </summary>
    public sealed class XDataALKISid : XDATA, IXDataALKISid
    {
        public string Objektart { get; set; }

        public string id { get; set; }

        /// <summary>
        /// Im Konstruktor wird die Klasse parameterisiert.
        /// </summary>
        /// <param name="objektart">Dies ist die NAS-Objektart bzw. im AAA-Umfeld die  ID-Name.</param>
        /// <param name="id">Dies ist die GUID externe NAS-ID bzw. im AAA-Umfeld die ID-Wert.</param>
        public XDataALKISid(String objektart, String id) : base("GCRNAS_ALKISID")
        {
            this.Objektart = objektart;
            this.id = id;
        }

        /// <summary>
        /// Diese Methode wird vom Baseobject aufgerufen und fügt die Informationen dem 
        /// @param o_str Dies ist ein StringBuilder, der die entsprechenden Daten aufnimmt.
        /// </summary>
        public override void DXF_StringInhalt(StringBuilder o_str)
        {
            // In DXF extended data, group code 1002 with "{" opens a nested list and 1002 with "}"
            // closes it. Each key/value pair gets its own braced list, so the output holds two
            // lists one after the other.
            o_str.AppendLine("1002");
            o_str.AppendLine("{");

            // Group code 1000 marks a string value. The first string is the fixed key and the
            // second is its value.
            o_str.AppendLine("1000");
            o_str.AppendLine("ObjectType");
            o_str.AppendLine("1000");
            // If Objektart is null, StringBuilder.AppendLine(null) writes only a line break, so
            // the 1000 group ends up with an empty value.
            o_str.AppendLine(this.Objektart);

            o_str.AppendLine("1002");
            o_str.AppendLine("}");

            o_str.AppendLine("1002");
            o_str.AppendLine("{");

            o_str.AppendLine("1000");
            o_str.AppendLine("id");
            o_str.AppendLine("1000");
            o_str.AppendLine(this.id);

            o_str.AppendLine("1002");
            o_str.AppendLine("}");

        }

    }
}
