/*
 * Models one soil-assessment sample record, object type 72002. It holds coded, integer and string
 * attributes, reads them from XML, writes them back in a fixed element order and builds its map
 * labels. Every constructor runs Initialize, which creates each coded-attribute object and the
 * wirdBestimmt relation, so AnalyseXML can set keys on them and Write_XML can call them without
 * null checks. AnalyseXML branches on the current element name and also stores each value in
 * _AlleAttribute; names it does not list go to the base class. GetPtoSignatur combines the stored
 * keys and numbers into the label text for kind "BSA" and a single letter for kind "MDB".
 */
using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor
{
    public sealed class AX_MusterUndVergleichsstueck : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        #region Eigenschaften

        /// <summary>
        /// Created in Initialize. Its key, taken from the merkmal element, picks the letter of the
        /// MDB label in GetPtoSignatur.
        /// </summary>
        public AX_Merkmal_MusterUndVergleichsstueck merkmal { get; set; }

        /// <summary>
        /// Null until a nummer element is read. Write_XML skips it while it is null.
        /// </summary>
        public IFM_NAS_StringAttribut nummer { get; set; }

        /// <summary>
        /// Key 1000 or 2000 selects text signature 4148 for the BSA label, and 3000 or 4000 selects
        /// 4147. A nutzungsart key, checked later, overrides this choice.
        /// </summary>
        public AX_Kulturart_MusterUndVergleichsstueck kulturart { get; set; }

        public AX_Nutzungsart_MusterUndVergleichsstueck nutzungsart { get; set; }

        public AX_Bodenart_MusterUndVergleichsstueck bodenart { get; set; }

        public AX_Bodenstufe bodenstufe { get; set; }

        public AX_Zustandsstufe zustandsstufe { get; set; }

        public AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck zustandsstufeOderBodenstufe { get; set; }

        public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck entstehungsartOderKlimastufeWasserverhaeltnisse { get; set; }

        public AX_Entstehungsart entstehungsart { get; set; }

        public AX_Klimastufe klimastufe { get; set; }

        /// <summary>
        /// Null unless read from XML. In the BSA label its Text follows the "_".
        /// </summary>
        public IFM_NAS_IntegerAttribut bodenzahlOderGruenlandgrundzahl { get; set; }

        /// <summary>
        /// Written to XML when set. In the BSA label it only adds line breaks before the
        /// sonstigeAngaben entries; its value is not added to the text.
        /// </summary>
        public IFM_NAS_IntegerAttribut jahreszahl { get; set; }

        /// <summary>
        /// Read as a string attribute, not an integer. In the BSA label its Text follows a "/".
        /// </summary>
        public IFM_NAS_StringAttribut ackerzahlOderGruenlandzahl { get; set; }

        /// <summary>
        /// Keyed by each entry's Schlüssel, so a repeated key read from XML replaces the earlier
        /// entry. Every value must be an AX_SonstigeAngaben_MusterUndVergleichsstueck, because
        /// Write_XML and GetPtoSignatur cast to that type.
        /// </summary>
        public IListeFM_NAS_SchlüsselWerte sonstigeAngaben { get; set; }

        public AX_Wasserverhaeltnisse wasserverhaeltnisse { get; set; }

        /// <summary>
        /// Null unless a qualitaetsangaben element is read.
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        // Inverse Repräsentationen

        IFM_NAS_Relation _wirdBestimmt; 

        /// <summary>
        /// Shows the relation as a single object. The getter walks every object in the relation and
        /// returns the last one, or null when the relation is null or empty.
        /// </summary>
        public  AX_GrablochDerBodenschaetzung wirdBestimmt
        {
            get
            {
                AX_GrablochDerBodenschaetzung gdb = null;
                if (_wirdBestimmt != null)
                {
                    // Each entry is cast to AX_GrablochDerBodenschaetzung, so an entry of another
                    // type throws InvalidCastException.
                    foreach (AX_GrablochDerBodenschaetzung v in _wirdBestimmt.Objekte)
                    {
                        gdb = v;
                    }
                }
                return gdb;
            }
            set
            {
                // Adds the value under its identifier id and does not remove earlier entries. A
                // null value throws NullReferenceException, as does a relation that Initialize has
                // not yet created.
                _wirdBestimmt.Add(value.identifier.id, value);
            }
        }



        #endregion

        #region Konstruktoren

        /// <summary>
        /// Same as passing leer = true.
        /// </summary>
        public AX_MusterUndVergleichsstueck()
            : this(true)
        {
        }

        /// <summary>
        /// Initialize runs after the base constructor, so every constructor path, including the XML
        /// one, ends up with the same member objects.
        /// </summary>
        public AX_MusterUndVergleichsstueck(bool leer)
            : base(leer)
        {
            Initialize();
        }

        #endregion

        #region Initialisierungen

        void Initialize()
        {
            // Each coded attribute gets a new object holding the four-space key. AnalyseXML later
            // sets these same objects, and Write_XML and GetPtoSignatur use them without null
            // checks.
            this.merkmal = new AX_Merkmal_MusterUndVergleichsstueck();
            this.kulturart = new AX_Kulturart_MusterUndVergleichsstueck();
            this.nutzungsart = new AX_Nutzungsart_MusterUndVergleichsstueck();
            this.wasserverhaeltnisse = new AX_Wasserverhaeltnisse();
            this.bodenart = new AX_Bodenart_MusterUndVergleichsstueck();
            this.zustandsstufeOderBodenstufe = new AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck();
            this.bodenstufe = new AX_Bodenstufe();
            this.zustandsstufe = new AX_Zustandsstufe();
            this.entstehungsartOderKlimastufeWasserverhaeltnisse = new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck();
            this.entstehungsart = new AX_Entstehungsart();
            this.klimastufe = new AX_Klimastufe();
            // Starts empty; entries are added only in AnalyseXML.
            this.sonstigeAngaben = AA_Objekt.GetListeFM_NAS_SchlüsselWerte(this);
            // Creates the relation that is read and written under the element name wirdBestimmt,
            // passing the bounds 0 and 1.
            this._wirdBestimmt = GetFM_NAS_Relation("wirdBestimmt", 0, 1);
        }
        #endregion

        #region XML

        /// <summary>
        /// Passes leer = false and runs Initialize before reading, so the member objects exist when
        /// element contents are stored into them.
        /// </summary>
        public AX_MusterUndVergleichsstueck(XmlReader xmlR)
            : this(false)
        {

            ReadXmlNodes("AX_MusterUndVergleichsstueck", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Handles one element per call, chosen by its local name. Most branches both set the
            // typed property and add the value to _AlleAttribute, so each value can be reached
            // either way.
            switch (xmlR.LocalName)
            {
                case "merkmal":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    merkmal.Schlüssel = xmlR.ReadElementContentAsString();
                    // Adds the object created in Initialize; only its key has changed.
                    _AlleAttribute.Add(merkmal);
                    break;

                case "nummer":
                    // A new attribute object replaces any earlier one, so when the element occurs
                    // twice the last nummer read is kept in the property.
                    nummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "MKN");
                    _AlleAttribute.Add(nummer);
                    break;

                case "kulturart":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    kulturart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(kulturart);
                    break;

                case "nutzungsart":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    nutzungsart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(nutzungsart);
                    break;

                case "bodenart":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    bodenart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bodenart);
                    break;

                case "zustandsstufeOderBodenstufe":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    zustandsstufeOderBodenstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustandsstufeOderBodenstufe);
                    break;

                case "bodenstufe":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    bodenstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bodenstufe);
                    break;

                case "zustandsstufe":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    zustandsstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustandsstufe);
                    break;

                case "entstehungsartOderKlimastufeWasserverhaeltnisse":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    entstehungsartOderKlimastufeWasserverhaeltnisse.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(entstehungsartOderKlimastufeWasserverhaeltnisse);
                    break;

                case "entstehungsart":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    entstehungsart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(entstehungsart);
                    break;

                case "klimastufe":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    klimastufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(klimastufe);
                    break;

                case "wasserverhaeltnisse":
                    //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    wasserverhaeltnisse.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(wasserverhaeltnisse);
                    break;


                case "bodenzahlOderGruenlandgrundzahl":
                    // Read as an integer attribute, unlike ackerzahlOderGruenlandzahl below, which
                    // is read as a string.
                    bodenzahlOderGruenlandgrundzahl = gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "WE1");
                    _AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    break;

                case "jahreszahl":
                    jahreszahl = gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "JAH");
                    _AlleAttribute.Add(jahreszahl);
                    break;

                case "ackerzahlOderGruenlandzahl":
                    ackerzahlOderGruenlandzahl = gml_Object.GetFM_NAS_StringAttribut(xmlR, "WE2");
                    _AlleAttribute.Add(ackerzahlOderGruenlandzahl);
                    break;

                case "sonstigeAngaben":
                    //auch die Schlüssel hinzufügen, sonst kann darauf per _AlleAttribute nicht zugegrifen werden
                    IFM_NAS_SchlüsselWerte swD = new AX_SonstigeAngaben_MusterUndVergleichsstueck(); //auf Schlüssel zugreifen, damit nicht der Inhalt = false noch true ist. Jetzt ist der Inhalt des Attributs der Schlüssel.
                    swD.Schlüssel = xmlR.ReadElementContentAsString();
                    // The indexer, unlike Add, stores the entry under its key. A second element
                    // with the same key therefore overwrites the first in both collections and
                    // leaves one entry.
                    _AlleAttribute[swD.Schlüssel] = (IFM_NAS_AttributBase)swD;
                    sonstigeAngaben[swD.Schlüssel] = swD;
                    break;

                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;

                case "wirdBestimmt":
                    // The relation reads its own references from the reader; nothing is added to
                    // _AlleAttribute here.
                    _wirdBestimmt.Read_NAS_Relations(xmlR);
                    break;

                default:
                    // Elements not listed above are handled by the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region Datenaustausch

        public override string Objektart { get { return "72002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Writes the opening tag with the gml id, then the base content, then the attributes in
        /// the order fixed here, whatever their order in the input. The relation comes last, just
        /// before the closing tag.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Anfang
            xml_out.AppendLine("<adv:AX_MusterUndVergleichsstueck gml:id=\"" + id + "\">");

            #region gml_Object
            base.Write_XML(xml_out, tabs);

            // Coded values are written without a null check because Initialize always creates
            // them.
            merkmal.Write_XML(xml_out, tabs);


            // Optional attributes are written only when they were read or set.
            if (nummer != null) { nummer.Write_XML(xml_out, tabs); }

            //Schlüssel - Werteobjekte
            kulturart.Write_XML(xml_out, tabs);
            nutzungsart.Write_XML(xml_out, tabs);
            bodenart.Write_XML(xml_out, tabs);
            zustandsstufeOderBodenstufe.Write_XML(xml_out, tabs);
            bodenstufe.Write_XML(xml_out, tabs);
            zustandsstufe.Write_XML(xml_out, tabs);
            entstehungsartOderKlimastufeWasserverhaeltnisse.Write_XML(xml_out, tabs);
            entstehungsart.Write_XML(xml_out, tabs);
            klimastufe.Write_XML(xml_out, tabs);


            wasserverhaeltnisse.Write_XML(xml_out, tabs);
            if (bodenzahlOderGruenlandgrundzahl != null) { bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out, tabs); }

            if (ackerzahlOderGruenlandzahl != null) { ackerzahlOderGruenlandzahl.Write_XML(xml_out, tabs); }


            #region sonstige Angaben

            if (sonstigeAngaben != null)
            {
                // Casts each value, so every entry must be of this type. Entries added by
                // AnalyseXML always are.
                foreach (AX_SonstigeAngaben_MusterUndVergleichsstueck aP in sonstigeAngaben.Values)
                {
                    aP.Write_XML(xml_out, tabs);
                }
            }
            #endregion

            if (jahreszahl != null) { jahreszahl.Write_XML(xml_out, tabs); }
            if (qualitaetsangaben != null) { qualitaetsangaben.Write_XML(xml_out, tabs); }

            // The relation is written one tab deeper than the attributes.
            this._wirdBestimmt.Write_XML(xml_out, tabs + "\t");
            #endregion 
            // Ende
            xml_out.AppendLine("</adv:AX_MusterUndVergleichsstueck>");
        }
        #endregion

        #endregion

        #region Signatur

        /// <summary>
        /// Returns a new object with fixed signature names on each call. Text signature 4149 is
        /// also the one GetPtoSignatur uses for the MDB label.
        /// </summary>
        public override SOLDEVAN_SignaturNummern  PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern Sig = new SOLDEVAN_SignaturNummern();
                Sig.FlächenSignaturName = "1740";
                Sig.LinenSymbolName = "3707";
                Sig.PunktSignaturName = "3707";
                Sig.PositionierungsregelSchrift = "3011";
                Sig.SchriftSignaturName = "4149"; //MDB
                return Sig;
            }
        }

        /// <summary>
        /// Ignores art and always returns point signature 3707, the same value as PunktSignaturName
        /// in PosSignatur.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur PPOsig = new PPO_Signatur();
            
            {
                PPOsig.Signatur = "3707";
            }

            return PPOsig;


        }

        /// <summary>
        /// Builds the text label for one label kind. BSA and MDB are handled here; any other art
        /// goes to ReportGetPtosignatur with a signature object that has nothing set.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur PTOsig = new PTO_Signatur();

            switch (art)
            {
                case "BSA":
                    // Default kept when neither kulturart nor nutzungsart has one of the keys
                    // listed below.
                    PTOsig.Signatur = "4148";
                    if (this.kulturart.IsSchlüssel)
                    {
                        switch (this.kulturart.Schlüssel)
                        {
                            case "1000":
                                PTOsig.Signatur = "4148";
                                break;
                            case "2000":
                                PTOsig.Signatur = "4148";
                                break;
                            case "3000":
                                PTOsig.Signatur = "4147";
                                break;
                            case "4000":
                                PTOsig.Signatur = "4147";
                                break;
                        }
                    }
                    // Checked after kulturart, so when both have keys nutzungsart decides. For
                    // example, kulturart 1000 with nutzungsart 3000 gives 4147.
                    if (this.nutzungsart.IsSchlüssel)
                    {
                        switch (nutzungsart.Schlüssel)
                        {
                            case "1000":
                                PTOsig.Signatur = "4148";
                                break;
                            case "2000":
                                PTOsig.Signatur = "4148";
                                break;
                            case "3000":
                                PTOsig.Signatur = "4147";
                                break;
                            case "4000":
                                PTOsig.Signatur = "4147";
                                break;
                        }
                    }
                    // The label text joins the KurzBeschreibung of each coded value that has a
                    // key, with no separators, in the fixed order below.
                    string kwdU = "";
                    if (this.bodenart.IsSchlüssel)
                    {
                        kwdU += this.bodenart.KurzBeschreibung;
                    }
                    if (this.zustandsstufeOderBodenstufe.IsSchlüssel)
                    {
                        kwdU += this.zustandsstufeOderBodenstufe.KurzBeschreibung;
                    }
                    if (this.bodenstufe.IsSchlüssel)
                    {
                        kwdU += this.bodenstufe.KurzBeschreibung;
                    }
                    if (this.zustandsstufe.IsSchlüssel)
                    {
                        kwdU += this.zustandsstufe.KurzBeschreibung;
                    }
                    if (this.entstehungsartOderKlimastufeWasserverhaeltnisse.IsSchlüssel)
                    {
                        kwdU += this.entstehungsartOderKlimastufeWasserverhaeltnisse.KurzBeschreibung;
                    }
                    if (this.entstehungsart.IsSchlüssel)
                    {
                        kwdU += this.entstehungsart.KurzBeschreibung;
                    }
                    if (this.klimastufe.IsSchlüssel)
                    {
                        kwdU += this.klimastufe.KurzBeschreibung;
                    }
                    if (this.wasserverhaeltnisse.IsSchlüssel)
                    {
                        kwdU += this.wasserverhaeltnisse.KurzBeschreibung;
                    }
                    // Adds one "_" when either number is present. For example, bodenzahl Text 45
                    // and ackerzahl Text 42 give "_45/42", and ackerzahl 42 alone gives "_/42".
                    if (bodenzahlOderGruenlandgrundzahl != null || ackerzahlOderGruenlandzahl != null) { kwdU += "_"; }
                    if (bodenzahlOderGruenlandgrundzahl != null) { kwdU += bodenzahlOderGruenlandgrundzahl.Text; }
                    if (ackerzahlOderGruenlandzahl != null) { kwdU += "/" + ackerzahlOderGruenlandzahl.Text; }
                    #region sonstige Angaben

                    // Unlike Write_XML, there is no null check here; Initialize sets the
                    // collection. Before each entry a "\r\n" is added if that entry has a key, or
                    // in all cases when jahreszahl is set.
                    foreach (AX_SonstigeAngaben_MusterUndVergleichsstueck _swpu in sonstigeAngaben.Values)
                    {
                        if (_swpu.IsSchlüssel || this.jahreszahl != null) { kwdU += "\r\n"; }
                        if (_swpu.IsSchlüssel)
                        {
                            kwdU += _swpu.KurzBeschreibung;
                        }
                    }
                    #endregion
                    PTOsig.Schriftinhalt = kwdU;
                    break;

                case "MDB":

                    PTOsig.Signatur = "4149";

                    // Key 1000 gives "M", 2000 gives "L" and 3000 gives "V". With any other key,
                    // or none, Schriftinhalt stays unset while Signatur stays 4149.
                    if( this.merkmal.IsSchlüssel )
                    {
                        switch (this.merkmal.Schlüssel)
                        {
                            case "1000": PTOsig.Schriftinhalt = "M";
                                break;
                            case "2000": PTOsig.Schriftinhalt = "L";
                                break;
                            case "3000": PTOsig.Schriftinhalt = "V";
                                break;
                        }

                    }


                    break;

                default:
                    this.ReportGetPtosignatur(art, PTOsig);
                    break;
            }

            return PTOsig;
        }


        #endregion

    }


}
