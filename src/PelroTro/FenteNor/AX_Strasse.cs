/*
 * Parses a street feature with three code-list attributes, four string attributes and any number
 * of regional-language names, and derives layer names from it. It also supplies label signatures
 * through five handlers and writes the feature back as XML. `Initialize` creates the code-list
 * objects, the regional-language collection and the handler table before parsing starts. Each
 * regional-language element is stored both in `regionalsprache`, where the last one wins, and in
 * `regionalsprachen`, which keeps all of them for output. Unlike `AX_Fahrbahnachse`, this class
 * tests its code lists with `IsSchlüssel` rather than `Valid`, both for layer names and for
 * writing.
 */
using System;
using System.Xml;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Street feature with object type code 42002.
    /// </summary>
    public sealed class AX_Strasse : AA_ZUSO
    {
		// ---------  Konstruktor  ---------
		public AX_Strasse() : this(true){}
        public AX_Strasse(bool leer) : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// The collection is created up front, so the `foreach` in `Write_XML` works even when no
        /// regional-language element was read. The five handler keys name the label types this
        /// feature can serve.
        /// </summary>
        private void Initialize()
        {
            fahrbahntrennung = new AX_Fahrbahntrennung_Strasse();
            internationaleBedeutung = new AX_InternationaleBedeutung_Strasse();
            widmung = new AX_Widmung_Strasse();
            regionalsprachen = gml_Object.GetStringAttribute();

		    m_JumpTablePto.Add("ADF", new PtoAktion(GetPtoSignatur_ADF));
		    m_JumpTablePto.Add("BEZ", new PtoAktion(GetPtoSignatur_BEZ));
		    m_JumpTablePto.Add("NAM", new PtoAktion(GetPtoSignatur_NAM));
		    m_JumpTablePto.Add("ZNM", new PtoAktion(GetPtoSignatur_ZNM));
		    m_JumpTablePto.Add("FreierText", new PtoAktion(GetPtoSignatur_FreierText));            
        }
        
        /// <summary>
        /// Chains to this(false) so that all attribute objects exist before `ReadXmlNodes` reads
        /// the "AX_Strasse" element.
        /// </summary>
        public AX_Strasse(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Strasse", xmlR);
        }

		// ---------  Element_für_Element  ---------
	    public override void AnalyseXML(XmlReader xmlR)
        {
            // Handled elements return immediately; every other local name goes to
            // `base.AnalyseXML`.
            switch (xmlR.LocalName)
            {
                case "fahrbahntrennung":
                	// Only the key on the pre-built object changes; a repeated element overwrites
                	// it and adds the object to `_AlleAttribute` again.
                	fahrbahntrennung.Schlüssel = xmlR.ReadElementContentAsString();
		            _AlleAttribute.Add(fahrbahntrennung);
        	        return;
                case "internationaleBedeutung":
                	internationaleBedeutung.Schlüssel = xmlR.ReadElementContentAsString();
		            _AlleAttribute.Add(internationaleBedeutung);
        	        return;
                case "bezeichnung":
                    // String attributes are created new per element and stay null when absent,
                    // hence the null checks in the label handlers and `Write_XML`.
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
			        _AlleAttribute.Add(bezeichnung);
        	        return;
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
			        _AlleAttribute.Add(name);
        	        return;
                case "widmung":
                	widmung.Schlüssel = xmlR.ReadElementContentAsString();
		            _AlleAttribute.Add(widmung);
        	        return;
                case "strassenschluessel":
                    strassenschluessel = gml_Object.GetFM_NAS_StringAttribut(xmlR, "STS");
			        _AlleAttribute.Add(strassenschluessel);
        	        return;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
			        _AlleAttribute.Add(zweitname);
        	        return;
                case "regionalsprache":
                    regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
			        _AlleAttribute.Add(regionalsprache);
			        // The property holds only the most recent regional name, while this collection
			        // keeps every occurrence in reading order.
			        regionalsprachen.Add(regionalsprache);
        	        return;
            }
            // Inherited elements are parsed by the base class.
            base.AnalyseXML(xmlR);
        }

        // ---------  Eigene Attribute  ---------
        public AX_Fahrbahntrennung_Strasse fahrbahntrennung { get; set; }
        public AX_InternationaleBedeutung_Strasse internationaleBedeutung { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public AX_Widmung_Strasse widmung { get; set; }
        public IFM_NAS_StringAttribut strassenschluessel { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }
        public IFM_NAS_StringAttribut regionalsprache { get; set; }
        
        private IFM_NAS_StringAttribute regionalsprachen;

		// ---------  Properties  ---------
		public override string Objektart { get { return "42002"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }
        /// <summary>
        /// Adds a "_key_description" part for separation and dedication when each has a key. For
        /// example, base "L" with `widmung` "1303" alone gives "L_1303_&lt;desc&gt;".
        /// </summary>
        public override string LayerRing // Return -> OSG
        {
            get
            {
                string erg = base.LayerRing;
                if (fahrbahntrennung.IsSchlüssel)
                    erg += "_" + fahrbahntrennung.Schlüssel + "_" + fahrbahntrennung.BeschreibungFürLayername;
                if (widmung.IsSchlüssel)
                    erg += "_" + widmung.Schlüssel + "_" + widmung.BeschreibungFürLayername;
                return erg;
            }
        }
		
		// ---------  Signaturen  ---------
        public override bool IsPtoSignatur { get { return true; }}
        /// <summary>
        /// Without a separation code the label text stays as it was on the passed signature.
        /// </summary>
        public void GetPtoSignatur_ADF(ref PTO_Signatur _PtoSignatur)
        {
            // The signature number is set even without a separation key; only the text depends on
            // the key.
            _PtoSignatur.Signatur = "7861";
            if (fahrbahntrennung.IsSchlüssel)
                _PtoSignatur.Schriftinhalt = fahrbahntrennung.Text;
        }
        public void GetPtoSignatur_BEZ(ref PTO_Signatur _PtoSignatur)
        {
            // Signature "4144" is set unconditionally, and the text is replaced only when a
            // designation was parsed.
            _PtoSignatur.Signatur = "4144";
            if(bezeichnung != null)
            	_PtoSignatur.Schriftinhalt = bezeichnung.Text;
        }
        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            // Uses the same signature number as designation and second name; the text is kept when
            // no name was read.
            _PtoSignatur.Signatur = "4144";
            if(name != null)
            _PtoSignatur.Schriftinhalt = name.Text;
        }
        public void GetPtoSignatur_ZNM(ref PTO_Signatur _PtoSignatur)
        {
            // Same pattern for the second name: fixed signature, text only when present.
            _PtoSignatur.Signatur = "4144";
            if(zweitname != null)
            _PtoSignatur.Schriftinhalt = zweitname.Text;
        }
        public void GetPtoSignatur_FreierText(ref PTO_Signatur _PtoSignatur)
        {
            // Only the signature number changes; the label text passed in is kept as it was.
            _PtoSignatur.Signatur = "4070";
        }

        // ---------  Write_XML  ---------
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Code lists are written only when they carry a key, and string attributes only when
            // they were parsed. Regional names are written one after another with one extra tab of
            // indentation. `qualitaetsangaben` and `regionalsprache` are not written directly.
            xml_out.AppendLine("<AX_Strasse gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            if (fahrbahntrennung.IsSchlüssel)
                fahrbahntrennung.Write_XML(xml_out, tabs);
            if (internationaleBedeutung.IsSchlüssel)
                internationaleBedeutung.Write_XML(xml_out, tabs);
            if (bezeichnung != null)
                bezeichnung.Write_XML(xml_out, tabs);
            if (name != null)
                name.Write_XML(xml_out, tabs);
            if (widmung.IsSchlüssel)
                widmung.Write_XML(xml_out, tabs);
            if (strassenschluessel != null)
                strassenschluessel.Write_XML(xml_out, tabs);
            if (zweitname != null)
                zweitname.Write_XML(xml_out, tabs);
            foreach(IFM_NAS_StringAttribut _Str in regionalsprachen)
                _Str.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine("</AX_Strasse>");
        }
    }
}
