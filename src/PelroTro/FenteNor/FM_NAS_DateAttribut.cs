using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Behandelt ein NAS-Attribut vom Type DateTime.
    /// </summary>
    /// <remarks>
    /// In der NAS-Datei stehen Teile der Date/Time-Information als String.
    /// Diese Stellen werden hier in ein Date/Time-Objekt umgewandelt.
    /// </remarks>
    public class FM_NAS_DateAttribut : FM_NAS_StringAttribut
    {
        private string _Format;
        /// <inheritdoc/>
        public virtual string Format { get { return _Format; } set { _Format = value; } }

        /// <summary>
        /// Erzeugt ein <see cref="FM_NAS_DateAttribut"/> - Objekt.
        /// </summary>
        /// <param name="text"><see cref="FM_NAS_StringAttribut.Text"/></param>
        /// <param name="xmlBezeichnung"><see cref="FM_NAS_AttributBase.xmlBezeichnung"/></param>
        /// <param name="kurzbezeichnung"><see cref="FM_NAS_AttributBase.KurzBezeichnung"/></param>
        /// <seealso cref="Initialize()"/>
        /// <seealso cref="ErzeugeDatum()"/>
        public FM_NAS_DateAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            // Initialize runs first so that Format is set before ErzeugeDatum and Write_XML use
            // it.
            Initialize();
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
            ErzeugeDatum();
        }

        /// <summary>
        /// Erzeugt ein <see cref="FM_NAS_DateAttribut"/> - Objekt.
        /// </summary>
        /// <param name="datum"><see cref="Wert"/></param>
        /// <param name="xmlBezeichnung"><see cref="FM_NAS_AttributBase.xmlBezeichnung"/></param>
        /// <param name="kurzbezeichnung"><see cref="FM_NAS_AttributBase.KurzBezeichnung"/></param>
        /// <seealso cref="Initialize()"/>
        public FM_NAS_DateAttribut(DateTime datum, string xmlBezeichnung, string kurzbezeichnung)
        {
            Initialize();
            // Initialize must have run before this line, so that the text is formatted with
            // Format.
            string text = datum.ToString(this.Format);
            _Constructor( text, xmlBezeichnung, kurzbezeichnung);
            this.Wert = datum;
        }

        // Für Einzellesungen gedacht
        /// <inheritdoc/>
        public FM_NAS_DateAttribut(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            Initialize();
            ErzeugeDatum();
        }

        #region
        /// <summary>
        /// Gemeinsam genutzte Methode des Konstruktors.
        /// </summary>
        internal virtual void Initialize()
        {
            // T and Z are not custom format specifiers, so they are written as literal characters.
            this.Format = "yyyy-MM-ddTHH:mm:ssZ";
        }
        #endregion

        #region Spezialmethoden zum Verarbeiten des Attributes (ohne Schnittstelle)
        /// <summary>
        /// Umwandeln String nach DateTime.
        /// </summary>
        /// <seealso cref="Wert"/>
        private void ErzeugeDatum()
        {
            DateTime dt = DateTime.Now;

            // TryParse always assigns dt, so unparsable, empty or null text gives
            // DateTime.MinValue. AdjustToUniversal converts a parsed value that carries an offset
            // to UTC.
            DateTime.TryParse(Text, new DateTimeFormatInfo(), DateTimeStyles.AdjustToUniversal, out dt);

            this.Wert = dt;
        }

        public DateTime Wert { get; set; }
        #endregion
        /// <inheritdoc/>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Writes Wert formatted with Format, not the original text, so the output is
            // normalised. It is always written as an open and close pair. A text that is not a
            // date is written as read.
            if (this.Wert == DateTime.MinValue)
            {
                base.Write_XML(xml_out, tabs);
                return;
            }
            xml_out.Append(tabs + "<" + xmlBezeichnung);
            xml_out.AppendLine(">" + this.Wert.ToString(this.Format) + "</" + xmlBezeichnung + ">");
        }
    }
}
