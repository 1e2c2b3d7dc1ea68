using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// An attribute whose text is a key of a code list. Each subclass fills its own static list
    /// and hands it over as InterneListe; the key is kept as the attribute text.
    /// </summary>
    public abstract class FM_NAS_SchlüsselWerte : FM_NAS_AttributBase, IFM_NAS_SchlüsselWerte
    {
        public FM_NAS_SchlüsselWerte(string schlüssel, string xmlBezeichnung, string kurzbezeichnung)
            : base(schlüssel, xmlBezeichnung, kurzbezeichnung)
        {
        }

        public FM_NAS_SchlüsselWerte(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
        }

        /// <summary> The code list of the subclass. </summary>
        protected IFM_NAS_SchlüsselWerte_WerteListe InterneListe { get; set; }

        /// <summary> The code list of another key type, for types that share one list. </summary>
        protected static IFM_NAS_SchlüsselWerte_WerteListe ListeVon(FM_NAS_SchlüsselWerte andere)
        {
            return andere.InterneListe;
        }

        public string Schlüssel
        {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary> A key is set (the default key is blank). </summary>
        public bool IsSchlüssel
        {
            get { return !string.IsNullOrWhiteSpace(_Text); }
        }

        /// <summary> The key is one of the code list. </summary>
        public bool Valid
        {
            get { return _Text != null && InterneListe != null && InterneListe.Liste.ContainsKey(_Text); }
        }

        /// <summary> The description of the key, "" for a key not in the list. </summary>
        public override string Beschreibung
        {
            get { return Valid ? InterneListe.GetByKey(_Text).Beschreibung : ""; }
        }

        public string Erläuterung
        {
            get { return Valid ? InterneListe.GetByKey(_Text).Erläuterung : ""; }
        }

        /// <summary> The description without the characters a DXF layer name may not hold. </summary>
        public string BeschreibungFürLayername
        {
            get
            {
                StringBuilder name = new StringBuilder(Beschreibung);
                foreach (char zeichen in "<>/\\\":;?*|=',")
                    name.Replace(zeichen, '_');
                return name.ToString();
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML(xml_out, tabs, "");
        }

        /// <summary> Writes &lt;xmlBezeichnung&gt;key&lt;/xmlBezeichnung&gt;; nothing while no key is set. </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs, string sNameSpace)
        {
            if (IsSchlüssel)
                xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + ">" + _Text + "</" + sNameSpace + xmlBezeichnung + ">");
        }
    }
}
