using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der zusammengesetzten Schlüssel (z. B. Land und Stelle einer Dienststelle). Die
    /// abgeleiteten Klassen nennen ihre Teile; diese werden gelesen, in dieser Reihenfolge
    /// geschrieben und ergeben zusammen den GesamtSchlüssel.
    /// </summary>
    public abstract class _AX_Schluessel : FM_NAS_AttributBase
    {
        private readonly Dictionary<string, string> m_Teile = new Dictionary<string, string>();

        protected _AX_Schluessel()
        {
        }

        protected _AX_Schluessel(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
        }

        protected _AX_Schluessel(string xmlBezeichnung, string kurzbezeichnung) : base("", xmlBezeichnung, kurzbezeichnung)
        {
        }

        /// <summary> Die Elementnamen der Schlüsselteile in Schreibreihenfolge. </summary>
        protected virtual string[] Teile { get { return new string[0]; } }

        protected string Teil(string name)
        {
            string wert;
            m_Teile.TryGetValue(name, out wert);
            return wert;
        }

        protected void SetzeTeil(string name, string wert)
        {
            m_Teile[name] = wert;
        }

        /// <summary> Die Teile ohne Trennzeichen hintereinander, z. B. Land 05 und Stelle 1070 ergeben 051070. </summary>
        public virtual string GesamtSchlüssel
        {
            get
            {
                StringBuilder schlüssel = new StringBuilder();
                foreach (string teil in Teile)
                    schlüssel.Append(Teil(teil));
                return schlüssel.ToString();
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (Array.IndexOf(Teile, xmlR.LocalName) >= 0)
                SetzeTeil(xmlR.LocalName, xmlR.ReadElementContentAsString());
            else
                base.AnalyseXML(xmlR);
        }

        /// <summary> Schreibt das Element des Schlüsseltyps mit seinen Teilen. </summary>
        protected void Write_XML_Teile(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + Typname + ">");
            foreach (string teil in Teile)
            {
                string wert = Teil(teil);
                if (wert != null)
                    xml_out.AppendLine(tabs + "\t<" + teil + ">" + wert + "</" + teil + ">");
            }
            xml_out.AppendLine(tabs + "</" + Typname + ">");
        }

        /// <summary> Der Elementname des Schlüsseltyps (sonst der Klassenname). </summary>
        protected virtual string Typname { get { return GetType().Name; } }

        /// <summary> Schreibt das Attribut (xmlBezeichnung) mit dem Schlüsseltyp darin. </summary>
        protected void Write_XML_MitAttribut(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            Write_XML_Teile(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }
    }
}
