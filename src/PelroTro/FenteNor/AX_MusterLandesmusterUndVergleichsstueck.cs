/*
 * Models one sample plot of the soil assessment: it reads the plot from XML, writes it back, and
 * supplies its map signatures and label text. Construction first runs Initialize, which creates
 * the six coded-value objects. AnalyseXML then sets their keys, or creates the string and quality
 * attributes, for each element name and records each one in _AlleAttribute. Write_XML emits all
 * attributes in a fixed order. GetPtoSignatur combines several codes and numbers into one label
 * string.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_MusterLandesmusterUndVergleichsstueck : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        
        /// <summary>
        /// The six coded-value properties always hold an object after construction. Their value is
        /// the key set on them, not a replaced instance.
        /// </summary>
        public AX_Merkmal_MusterLandesmusterUndVergleichsstueck merkmal { get; set; }
        /// <summary>
        /// Stays null until a nummer element is read. Write_XML skips it when null.
        /// </summary>
        public IFM_NAS_StringAttribut nummer { get; set; }
        public AX_Kulturart_MusterLandesmusterUndVergleichsstueck kulturart { get; set; }
        public AX_Bodenart_MusterLandesmusterUndVergleichsstueck bodenart { get; set; }
        public AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck zustandsstufeOderBodenstufe { get; set; }
        public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck entstehungsartOderKlimastufeWasserverhaeltnisse { get; set; }
        /// <summary>
        /// Soil or grassland base number. It is null unless read from XML and is printed before the
        /// slash in the BSA label.
        /// </summary>
        public IFM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl { get; set; }
        /// <summary>
        /// Arable or grassland number. It is null unless read from XML and is printed after a slash
        /// in the BSA label.
        /// </summary>
        public IFM_NAS_StringAttribut ackerzahlOderGruenlandzahl { get; set; }
        public AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck sonstigeAngaben { get; set; }
        /// <summary>
        /// Null unless a qualitaetsangaben element is read. It is written only when set.
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        /// <summary>
        /// Creates an object flagged as empty, with all six coded values at their four-space key.
        /// </summary>
        public AX_MusterLandesmusterUndVergleichsstueck() 
            : this(true) 
        {
        }
        /// <summary>
        /// The base constructor runs first, then Initialize, so every coded property exists before
        /// any caller can touch it.
        /// </summary>
        public AX_MusterLandesmusterUndVergleichsstueck(bool leer) 
            : base(leer) 
        {
            Initialize();
        }
        /// <summary>
        /// Creates only the coded-value objects. nummer, both numbers and qualitaetsangaben are
        /// left null, so any code reading them must check for null.
        /// </summary>
        private void Initialize()
        {
            merkmal = new AX_Merkmal_MusterLandesmusterUndVergleichsstueck();
            kulturart = new AX_Kulturart_MusterLandesmusterUndVergleichsstueck();
            bodenart = new AX_Bodenart_MusterLandesmusterUndVergleichsstueck();
            zustandsstufeOderBodenstufe = new AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck();
            entstehungsartOderKlimastufeWasserverhaeltnisse = new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck();
            sonstigeAngaben = new AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck();
        }
		/// <summary>
		/// this(false) runs Initialize before ReadXmlNodes. Without that order, AnalyseXML would
		/// dereference null when it sets a Schlüssel.
		/// </summary>
		public AX_MusterLandesmusterUndVergleichsstueck(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_MusterLandesmusterUndVergleichsstueck", xmlR);
		}
        /// <summary>
        /// Dispatches on the current element's local name. Coded values get their key from the
        /// element text; ReadElementContentAsString also moves the reader past the end tag. String
        /// and quality attributes are built by helper methods with a fixed tag. Every handled
        /// element is passed to _AlleAttribute.Add. If an element repeats, the coded object keeps
        /// the last key and is added again, while a string field is replaced and the earlier object
        /// is still in the list.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch(xmlR.LocalName)
            {
                case "merkmal":
                    merkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(merkmal); break;
                case "nummer":
                    nummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "MKN"); 
                    _AlleAttribute.Add(nummer); break;
                case "kulturart":
                    kulturart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(kulturart); break;
                case "bodenart":
                    bodenart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bodenart); break;
                case "zustandsstufeOderBodenstufe":
                    zustandsstufeOderBodenstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustandsstufeOderBodenstufe); break;
                case "entstehungsartOderKlimastufeWasserverhaeltnisse":
                    entstehungsartOderKlimastufeWasserverhaeltnisse.Schlüssel = xmlR.ReadElementContentAsString(); 
                    _AlleAttribute.Add(entstehungsartOderKlimastufeWasserverhaeltnisse); break;
                case "bodenzahlOderGruenlandgrundzahl":
                    bodenzahlOderGruenlandgrundzahl = gml_Object.GetFM_NAS_StringAttribut(xmlR, "WE1"); 
                    _AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl); break;
                case "ackerzahlOderGruenlandzahl":
                    ackerzahlOderGruenlandzahl = gml_Object.GetFM_NAS_StringAttribut(xmlR, "WE2"); 
                    _AlleAttribute.Add(ackerzahlOderGruenlandzahl); break;
                case "sonstigeAngaben":
                    sonstigeAngaben.Schlüssel = xmlR.ReadElementContentAsString();  
                    _AlleAttribute.Add(sonstigeAngaben);  break;
                case "qualitaetsangaben":
                    qualitaetsangaben = GetAX_DQMitDatenerhebung(xmlR, "DAQ"); 
                    _AlleAttribute.Add(qualitaetsangaben); break;
                // Any name not listed here is handled by the base class, which covers the
                // inherited properties.
                default:
                    base.AnalyseXML(xmlR); break;
            }
        }
        public override string Objektart
        {
            get {return "72002"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        /// <summary>
        /// Writes the opening tag with the object id, then the base content, then each attribute in
        /// property order. Changing the order changes the output document. The six coded values are
        /// written unconditionally. The four optional attributes are written only when not null.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_MusterLandesmusterUndVergleichsstueck gml:id=\"" + id + "\">");
            // base
            base.Write_XML(xml_out, tabs);
            
            merkmal.Write_XML(xml_out, tabs);
            
            // nummer is cast to IFM_NAS_AttributBase to reach its Write_XML.
            if (nummer != null) { ((IFM_NAS_AttributBase) nummer).Write_XML(xml_out, tabs); }
            
            kulturart.Write_XML(xml_out, tabs);
            
            bodenart.Write_XML(xml_out, tabs);
            
            zustandsstufeOderBodenstufe.Write_XML(xml_out, tabs);
            
            entstehungsartOderKlimastufeWasserverhaeltnisse.Write_XML(xml_out, tabs);
            
            if (bodenzahlOderGruenlandgrundzahl != null) { ((IFM_NAS_AttributBase) bodenzahlOderGruenlandgrundzahl).Write_XML(xml_out, tabs); }
            if (ackerzahlOderGruenlandzahl != null) { ((IFM_NAS_AttributBase) ackerzahlOderGruenlandzahl).Write_XML(xml_out, tabs); }
            
            sonstigeAngaben.Write_XML(xml_out, tabs);
            if (qualitaetsangaben != null) { qualitaetsangaben.Write_XML(xml_out, tabs); }
            xml_out.AppendLine("</adv:AX_MusterLandesmusterUndVergleichsstueck>");
        }
        /// <summary>
        /// Builds a fresh object on every read, with fixed names for the area, line, point, text
        /// placement and text signatures. Callers may change the result without affecting later
        /// reads.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur 
	    {
	    	get 
	    	{
                SOLDEVAN_SignaturNummern posSign = new SOLDEVAN_SignaturNummern();                                                          
                posSign.FlächenSignaturName = "1740";                                                               
                posSign.LinenSymbolName = "3707";                                                               
                posSign.PunktSignaturName = "3707";                                                                 
                posSign.PositionierungsregelSchrift = "3011";                                                
                posSign.SchriftSignaturName = "4149";                                                               
                return posSign;                                                                                     
	        }
	    }

        /// <summary>
        /// Returns the same point signature whatever art is passed.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            return new PPO_Signatur(){ Signatur = "3707" };                                                                   
        }
        /// <summary>
        /// Chooses a text signature by art. BSA picks the signature from kulturart and then builds
        /// the soil label text. MDB prints the plot letter. Any other art is handed to
        /// ReportGetPtosignatur with the new object.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
	    {               
            PTO_Signatur pto = new PTO_Signatur();
            switch(art)
	        {
                // The default is 4148. Only kulturart codes 3000 and 4000 switch it to 4147. An
                // unset or unknown key keeps 4148.
                case "BSA":
                    {
                        pto.Signatur = "4148";                                                                      
                        if(kulturart.IsSchlüssel)
                        {
                            switch(kulturart.Schlüssel)
	                        {
                                case "1000": // Ackerland (A)
                                    pto.Signatur = "4148"; break;
                                case "2000": // Acker-Grünland (AGr)
                                    pto.Signatur = "4148"; break;
                                case "3000": // Grünland (Gr)
                                    pto.Signatur = "4147"; break;
                                case "4000": // Grünland-Acker (GrA)
                                    pto.Signatur = "4147"; break;
	                        }
                        }                                                                                           
                        break;
                    };
                // With an unset or unlisted merkmal key, Schriftinhalt is left unset and only the
                // signature 4149 applies.
                case "MDB":
                    {
                        pto.Signatur = "4149";                                                                      
                        if(merkmal.IsSchlüssel)
                        {
                            switch(merkmal.Schlüssel)
	                        {
                                case "1000": // Musterstück (M)                                 
                                    pto.Schriftinhalt = "M"; break;
                                case "2000": // Landesmusterstück (L)                          
                                    pto.Schriftinhalt = "L"; break;
                                case "3000": // Vergleichsstück (V)                          
                                    pto.Schriftinhalt = "V"; break;
	                        }
                        }                                                                                           
                        break;
                    };
                default:
                    ReportGetPtosignatur(art, pto); break;
	        }
            
            // Runs after the switch, so for BSA it overwrites any text set earlier. For MDB and
            // other arts it does not run.
            if (art == "BSA")
	        {
                // Built by concatenation. Suppose the short descriptions are L, 4 and D, the base
                // number is 70 and the other number is 68, and sonstigeAngaben is unset: the label
                // is L4D_70/68. With only the second number set it becomes L4D_/68. With only the
                // first it becomes L4D_70. With neither number there is no underscore.
                string text = "";
                if (bodenart.IsSchlüssel) { text = text + bodenart.KurzBeschreibung; }
                if (zustandsstufeOderBodenstufe.IsSchlüssel) { text = text + zustandsstufeOderBodenstufe.KurzBeschreibung; }
                if (entstehungsartOderKlimastufeWasserverhaeltnisse.IsSchlüssel) { text = text + entstehungsartOderKlimastufeWasserverhaeltnisse.KurzBeschreibung; }
                if (bodenzahlOderGruenlandgrundzahl != null || ackerzahlOderGruenlandzahl != null) { text = text + "_"; }
                if (bodenzahlOderGruenlandgrundzahl != null) { text = text + bodenzahlOderGruenlandgrundzahl.Text; }
                if (ackerzahlOderGruenlandzahl != null) { text = text + "/" + ackerzahlOderGruenlandzahl.Text; }
                
                // Adds an underscore and the short description of sonstigeAngaben, so a set value
                // gives, for example, L4D_70/68_W when that description is W.
                if (sonstigeAngaben.IsSchlüssel) { text = text + "_"; text = text + sonstigeAngaben.KurzBeschreibung; }
                
                pto.Schriftinhalt = text;

            }

            return pto;
	    }
    }
}
