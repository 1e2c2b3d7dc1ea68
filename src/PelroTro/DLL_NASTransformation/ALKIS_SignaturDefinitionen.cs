/*
 * Holds a catalogue of display definitions (area, line, symbol and text signatures, positioning
 * rules and hatches), each in its own collection keyed by signature name. Every constructor first
 * calls InitCollections, so all six collections exist before anything else runs. The parameterless
 * constructor then fills them in code through ErzeugeSignaturen; the XmlReader and string
 * constructors pass the element name Signaturen to ReadXmlNodes, and the AnalyseXML override swaps
 * in a collection for each recognised child element. Callers look entries up by name through the
 * Get and Enthält methods, and KorrigiereSchriftsignaturName maps unknown text signature names to
 * a catalogue name or a fixed fallback.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.CadBase;

namespace PelroTro.CadBase
{
    public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
    {
        /// <summary>
        /// Static, so one value is shared by every instance. ErzeugeSymbolSignaturen sets it to
        /// SymbolSignatur before it builds the symbol definitions, and whatever value was assigned
        /// last stays visible to all code that reads it.
        /// </summary>
        public static ALKIS_SignaturTyp SignaturTyp;

        /// <summary>
        /// The field has the same name as its type. Inside this class, FlächenSignaturen in a `new`
        /// expression resolves to the type, and in member access it resolves to this field.
        /// </summary>
        private FlächenSignaturen FlächenSignaturen = null;
        private LinienSignaturen _LinienSignaturen = null;
        private SymbolSignaturen _SymbolSignaturen = null;
        private SchriftSignaturen _SchriftSignaturen = null;
        private Positionierungsregeln _Positionierungsregeln = null;
        private ALKIS_Schraffuren _Schraffuren = null;

        /// <summary>
        /// Only builds a text signature object from the given values; it does not add it to
        /// _SchriftSignaturen. Registering one goes through the private Add overload, which outside
        /// callers cannot reach.
        /// </summary>
        public IALKIS_SchriftSignatur CreateSchriftSignatur(string name, Int32 darstellungspriorität, string schriftart, string schriftstil, double schriftgrad, string schriftfarbe, string freistellung)
        {
            return new ALKIS_SchriftSignatur(name, darstellungspriorität, schriftart, schriftstil, schriftgrad, schriftfarbe, freistellung);
        }

        /// <summary>
        /// Returns the dictionary's live value view, not a snapshot. Entries added later show up in
        /// it, and adding to the collection while a caller enumerates this view makes the
        /// enumeration throw InvalidOperationException.
        /// </summary>
        public Dictionary<string, IALKIS_Symbolsignatur>.ValueCollection SymbolSignaturen
        {
            get
            {
                return _SymbolSignaturen.Values;
            }
        }

        /// <summary>
        /// Live value view of the text signatures. The same rule applies as for SymbolSignaturen:
        /// do not add entries while enumerating it.
        /// </summary>
        public Dictionary<string, IALKIS_SchriftSignatur>.ValueCollection SchriftSignaturen
        {
            get
            {
                return _SchriftSignaturen.Values;
            }
        }

        /// <summary>
        /// Live view of the line signatures, with the same caveat as SymbolSignaturen.
        /// </summary>
        public Dictionary<string, IALKIS_Liniensignatur>.ValueCollection AlleLinienSignaturen
        {
            get
            {
                return _LinienSignaturen.Values;
            }
        }

        /// <summary>
        /// Instance entry point to the static name correction, with this catalogue as the one
        /// searched.
        /// </summary>
        public string KorrigiereSchriftsignaturName(string name)
        {
            return _KorrigiereSchriftsignaturName(name, this);
        }

        /// <summary>
        /// Resolves a text signature name in up to four steps. First, "6000" becomes "S6000"
        /// without any lookup. Next, an exact key is returned as is. If that fails and the name is
        /// longer than four characters, its last four characters are tried, so "XY4141" yields
        /// "4141" when that key exists. Otherwise the original name goes to the fixed replacement
        /// table. A null name passes the first test and then reaches ContainsKey, where a
        /// dictionary throws ArgumentNullException.
        /// </summary>
        public static string _KorrigiereSchriftsignaturName(string name, ALKIS_SignaturDefinitionen sigdefs)
        {
            string schriftsignaturName = name;
            bool schriftsignaturVorhanden = false;
            if (name == "6000")
            {
                schriftsignaturName = "S6000";
                schriftsignaturVorhanden = true;
            }
            if (!schriftsignaturVorhanden)
            {
                // Resetting schriftsignaturName here means the later steps start from the
                // unchanged input name.
                schriftsignaturVorhanden = sigdefs._SchriftSignaturen.ContainsKey(name);
                schriftsignaturName = name;
                // Names of four or fewer characters skip the suffix attempt. For example, "123"
                // goes straight to the replacement table and comes back as "4070".
                if (!schriftsignaturVorhanden && name.Length > 4)
                {
                    // Takes the trailing four characters. For "BE4004", the key tried is "4004".
                    schriftsignaturName = name.Substring(name.Length - 4);
                    if (schriftsignaturName != null)
                    {
                        schriftsignaturVorhanden = sigdefs._SchriftSignaturen.ContainsKey(schriftsignaturName);
                    }
                    else
                        NAS_Utility.ReportErrorMessages("_KorrigiereSchriftsignaturName !" + name + "!");
                }
            }
            // The replacement receives the original name, not the four-character suffix, and its
            // result is returned without checking that the catalogue contains it.
            if (!schriftsignaturVorhanden)
                schriftsignaturName = sigdefs.ErsetzeSchriftsignaturnamen(name);
            return schriftsignaturName;
        }

        /// <summary>
        /// Fallback table for text signature names. "BE4004" maps to "4141", and every other input,
        /// including unknown ones, maps to "4070". The initial copy of Name is always overwritten
        /// by one of the two cases.
        /// </summary>
        public static string _ErsetzeSchriftsignaturnamen(string Name)
        {
            string changedName = Name;
            switch (Name)
            {
                case "BE4004":
                    changedName = "4141";
                    break;
                default:
                    changedName = "4070";
                    break;
            }
            return changedName;

        }

        private string ErsetzeSchriftsignaturnamen(string Name)
        {
            return _ErsetzeSchriftsignaturnamen(Name);
        }

        /// <summary>
        /// Private accessors over the backing fields. The Add, Get and Enthält methods below go
        /// through them, so they see whatever collection AnalyseXML last installed.
        /// </summary>
        private LinienSignaturen LinienSignaturen
        {
            get
            {
                return _LinienSignaturen;
            }
        }
        private Positionierungsregeln Positionierungsregeln
        {
            get
            {
                return _Positionierungsregeln;
            }
        }
        private ALKIS_Schraffuren Schraffuren
        {
            get
            {
                return _Schraffuren;
            }
        }

        /// <summary>
        /// Builds the full built-in catalogue. InitCollections must run first, because the Erzeuge
        /// steps add into the collections it creates.
        /// </summary>
        public ALKIS_SignaturDefinitionen()
        {
            InitCollections();
            ErzeugeSignaturen();
        }

        /// <summary>
        /// Creates empty collections for all six kinds. The XML constructors rely on this: any kind
        /// missing from the input stays empty instead of null, so lookups and GetXml still have a
        /// collection to work on.
        /// </summary>
        private void InitCollections()
        {
            FlächenSignaturen = new FlächenSignaturen();
            _LinienSignaturen = new LinienSignaturen();
            _SymbolSignaturen = new SymbolSignaturen();
            _SchriftSignaturen = new SchriftSignaturen();
            _Positionierungsregeln = new Positionierungsregeln();
            _Schraffuren = new ALKIS_Schraffuren();
        }

        /// <summary>
        /// Reads the catalogue from an XmlReader only. ErzeugeSignaturen is not called, so the
        /// catalogue holds exactly what the XML supplies. Hatches have no case in AnalyseXML, so
        /// their collection stays empty.
        /// </summary>
        public ALKIS_SignaturDefinitionen(XmlReader xmlN)
        {
            InitCollections();
            this.ReadXmlNodes("Signaturen", xmlN);
        }

        /// <summary>
        /// The Add overloads are chosen by the static type of the argument. This lets the Erzeuge
        /// methods call Add(SYS) or Add(E) and have each object land in the matching collection,
        /// keyed by its Name.
        /// </summary>
        private void Add(ALKIS_Flächensignatur Element)
        {
            FlächenSignaturen.Add(Element.Name, Element);
        }

        private void Add(IALKIS_Schraffur Element)
        {
            Schraffuren.Add(Element.Name, Element);
        }

        /// <summary>
        /// Indexer lookup. If the name is missing, the behaviour is the indexer's; for a dictionary
        /// that means KeyNotFoundException rather than null.
        /// </summary>
        public IALKIS_Flächensignatur GetFlächenSignatur(string Name)
        {
            return FlächenSignaturen[Name];
        }

        private void Add(IALKIS_Liniensignatur Element)
        {
            LinienSignaturen.Add(Element.Name, Element);
        }

        /// <summary>
        /// Lets callers test for a key before GetLinienSignatur, whose indexer lookup does not
        /// return null for a missing name.
        /// </summary>
        public bool EnthältLinienSignatur(string Name)
        {
            return LinienSignaturen.ContainsKey(Name);
        }

        /// <summary>
        /// Same pre-check for text signatures before GetSchriftSignatur.
        /// KorrigiereSchriftsignaturName is the way to map an unknown name to a stored one.
        /// </summary>
        public bool EnthältSchriftSignatur(string name)
        {
            return _SchriftSignaturen.ContainsKey(name);
        }

        /// <summary>
        /// Dictionary indexer lookup: a missing name throws KeyNotFoundException.
        /// </summary>
        public IALKIS_Liniensignatur GetLinienSignatur(string Name)
        {
            return LinienSignaturen[Name];
        }

        /// <summary>
        /// No duplicate handling here, unlike the text signature overload. A second symbol with the
        /// same Name is passed to the collection's Add, which for a dictionary throws
        /// ArgumentException.
        /// </summary>
        private void Add(ALKIS_Symbolsignatur Element)
        {
            _SymbolSignaturen.Add(Element.Name, Element);
        }

        /// <summary>
        /// Area and line positioning rules go into the same collection keyed by Name, so both kinds
        /// share one name space.
        /// </summary>
        private void Add(ALKIS_Flächenpositionierung Element)
        {
            Positionierungsregeln.Add(Element.Name, Element);
        }

        private void Add(ALKIS_Linienpositionierung Element)
        {
            Positionierungsregeln.Add(Element.Name, Element);
        }

        /// <summary>
        /// Dictionary indexer lookup on the symbol collection: a missing name throws
        /// KeyNotFoundException.
        /// </summary>
        public IALKIS_Symbolsignatur GetSymbolSignatur(string Name)
        {
            return _SymbolSignaturen[Name];
        }

        /// <summary>
        /// Returns the rule as the common abstract type. Whether it is an area or a line rule
        /// depends on what was stored under the name.
        /// </summary>
        public IALKIS_SignaturAbstract GetPositionierung(string Name)
        {
            return Positionierungsregeln.GetRegel(Name);
        }

        /// <summary>
        /// The cast succeeds for area rules and for a null result. If a line positioning rule is
        /// stored under the name, it throws InvalidCastException.
        /// </summary>
        private ALKIS_Flächenpositionierung GetFlächenpositionierung(string Name)
        {
            return (ALKIS_Flächenpositionierung)Positionierungsregeln.GetRegel(Name);
        }

        /// <summary>
        /// On a duplicate name, the first definition stays in place and only a console message
        /// reports the second one. This means a later definition cannot replace an earlier one
        /// through this method.
        /// </summary>
        private void Add(ALKIS_SchriftSignatur Element)
        {
            try
            {
                _SchriftSignaturen.Add(Element.Name, Element);
            }
            catch
            {
                Console.WriteLine("ALKIS_SIGNATURDEFINITIONEN.ADD Schrift: " + Element.Name + " bereits vorhanden.");
            }
        }

        public IALKIS_Schraffur GetSchraffur(string Name)
        {
            return Schraffuren[Name];
        }

        /// <summary>
        /// Lookup on the text signature dictionary: a missing name throws KeyNotFoundException.
        /// Check with EnthältSchriftSignatur or correct the name first.
        /// </summary>
        public IALKIS_SchriftSignatur GetSchriftSignatur(string Name)
        {
            return _SchriftSignaturen[Name];
        }

        /// <summary>
        /// Dispatches on the current element name. Each recognised element builds a whole new
        /// collection from the reader, replacing the empty one from InitCollections, and then the
        /// reader is moved on by one node. Unrecognised names go to the base implementation.
        /// Hatches have no case here, which matches GetXml, which does not write them.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {

                case "FlächenSignaturen":
                    FlächenSignaturen = new FlächenSignaturen(xmlR);
                    xmlR.Read();
                    break;
                case "LinienSignaturen":
                    _LinienSignaturen = new LinienSignaturen(xmlR);
                    xmlR.Read();
                    break;
                case "SymbolSignaturen":
                    _SymbolSignaturen = new SymbolSignaturen(xmlR);
                    xmlR.Read();
                    break;
                case "SchriftSignaturen":
                    _SchriftSignaturen = new SchriftSignaturen(xmlR);
                    xmlR.Read();
                    break;
                case "Positionierungsregeln":
                    _Positionierungsregeln = new Positionierungsregeln(xmlR);
                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Fills the catalogue in a fixed order, one collection kind per step. The symbol step sets
        /// the static SignaturTyp before creating its entries.
        /// </summary>
        private void ErzeugeSignaturen()
        {
            ErzeugeFlächensignaturen();
            ErzeugeLiniensignaturen();
            ErzeugeSymbolSignaturen();
            ErzeugeSchriftSignaturen();
            ErzeugePositionierungsregeln();
            ErzeugeSchraffuren();
        }

        /// <summary>
        /// Writes an XML declaration and a Signaturen root containing the same five collections
        /// that AnalyseXML reads. The root name matches the one the string and XmlReader
        /// constructors pass to ReadXmlNodes, so the output can be read back through those
        /// constructors. Hatches are not written.
        /// </summary>
        private string GetXml()
        {
            StringBuilder SB = new StringBuilder();

            SB.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            SB.AppendLine("<Signaturen>");

            FlächenSignaturen.GetXml(SB);
            LinienSignaturen.GetXml(SB);
            _SymbolSignaturen.GetXml(SB);
            _SchriftSignaturen.GetXml(SB);
            Positionierungsregeln.GetXml(SB);

            SB.AppendLine("</Signaturen>");

            return SB.ToString();
        }


        /// <summary>
        /// Same as the XmlReader constructor, except that the XML comes as a string.
        /// </summary>
        public ALKIS_SignaturDefinitionen(string xml)
        {
            InitCollections();
            this.ReadXmlNodes("Signaturen", xml);
        }

        /// <summary>
        /// Builds the symbol signatures directly, then continues with the further ranges called at
        /// the end. Each symbol follows the same steps: create it with name and description, set
        /// the priority and reference point, add its display elements in drawing-list order, then
        /// register it with Add. The XML comments beside each block show the equivalent serialized
        /// form.
        /// </summary>
        private void ErzeugeSymbolSignaturen()
        {


            //<SymbolSignaturen>
            SignaturTyp = ALKIS_SignaturTyp.SymbolSignatur;

            //  <SymbolSignatur Name="2004" Bezeichnung="Zuordnungspfeil">
            ALKIS_Symbolsignatur SYS = new ALKIS_Symbolsignatur("2004", "Zuordnungspfeil");
            // The four coordinate pairs of this symbol form a triangle: the tip is at the
            // reference point 0 0 and the base spans y -60 to 60 at x -150.
            SYS.Darstellungsprioritaet = 700;
            SYS.Bezugspunkt = "0 0";
            ALKIS_Signatur_Flächenelement E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Polygon 0 0; -150 60; -150 -60";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Polygon 0 0; -150 60; -150 -60</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            //  </SymbolSignatur>
            Add(SYS);
            //  <SymbolSignatur Name="2005" Bezeichnung="Zuordnungspfeil, abweichender Rechtszustand">
            SYS = new ALKIS_Symbolsignatur("2005", "Zuordnungspfeil, abweichender Rechtszustand");
            // Identical geometry and priority to 2004. Only the fill colour changes, to the grey
            // used by the "abweichender Rechtszustand" variants below.
            SYS.Darstellungsprioritaet = 700;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Polygon 0 0; -150 60; -150 -60";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Polygon 0 0; -150 60; -150 -60</Flächenposition>
            //      <Flächenfarbe>Grau_0_0_0_20</Flächenfarbe>
            //    </Darstellungselement>
            //  </SymbolSignatur>
            Add(SYS);
            //  <SymbolSignatur Name="2701" Bezeichnung="Zuordnungspfeil der Bodenschätzung">
            SYS = new ALKIS_Symbolsignatur("2701", "Zuordnungspfeil der Bodenschätzung");
            // Same triangle again, with priority 600 and a 25-unit outline width. No outline
            // colour is set on this element.
            SYS.Darstellungsprioritaet = 600;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Polygon 0 0; -150 60; -150 -60";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_30_0_42_0;
            E.RandlinieBreite = 25;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Polygon 0 0; -150 60; -150 -60</Flächenposition>
            //      <Flächenfarbe>Grün_30_0_42_0</Flächenfarbe>
            //      <RandlinieBreite>25</RandlinieBreite>
            //    </Darstellungselement>
            //  </SymbolSignatur>
            Add(SYS);
            //  <SymbolSignatur Name="BE3000" Bezeichnung="Besonderer Höhenpunkt">
            SYS = new ALKIS_Symbolsignatur("BE3000", "Besonderer Höhenpunkt");
            SYS.Darstellungsprioritaet = 690;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            // The four points are the corners of a 50-unit square centred on the reference point,
            // with the arc style given in the same string.
            E.Flächenposition = "Arc -25 -25; -25 25; 25 25; 25 -25; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);

            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -25 -25; -25 25; 25 25; 25 -25; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            //  </SymbolSignatur>
            Add(SYS);
            //  <SymbolSignatur Name="BE3001" Bezeichnung="Sonstiges Recht nach Bundeskleingartengesetz">
            SYS = new ALKIS_Symbolsignatur("BE3001", "Sonstiges Recht nach Bundeskleingartengesetz");
            SYS.Darstellungsprioritaet = 710;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            // This is the first of three 500-unit white squares with black 18-unit outlines. This
            // one spans x -250 to 250 and y 125 to 625; the other two lie lower left and lower
            // right.
            E.Flächenposition = "Polygon -250 125; -250 625; 250 625; 250 125";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            E.RandlinieBreite = 18;
            E.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            E.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            E.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Polygon -250 125; -250 625; 250 625; 250 125</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //      <RandlinieBreite>18</RandlinieBreite>
            //      <RandlinieAbschluss>Abgeschnitten</RandlinieAbschluss>
            //      <RandlinieScheitel>Rund</RandlinieScheitel>
            //      <Randliniefarbe>Schwarz</Randliniefarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Polygon 500 -625; 500 -125; 1000 -125; 1000 -625";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            E.RandlinieBreite = 18;
            E.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            E.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            E.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Polygon 500 -625; 500 -125; 1000 -125; 1000 -625</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //      <RandlinieBreite>18</RandlinieBreite>
            //      <RandlinieAbschluss>Abgeschnitten</RandlinieAbschluss>
            //      <RandlinieScheitel>Rund</RandlinieScheitel>
            //      <Randliniefarbe>Schwarz</Randliniefarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Polygon -1000 -625; -1000 -125; -500 -125; -500 -625";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            E.RandlinieBreite = 18;
            E.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            E.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            E.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Polygon -1000 -625; -1000 -125; -500 -125; -500 -625</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //      <RandlinieBreite>18</RandlinieBreite>
            //      <RandlinieAbschluss>Abgeschnitten</RandlinieAbschluss>
            //      <RandlinieScheitel>Rund</RandlinieScheitel>
            //      <Randliniefarbe>Schwarz</Randliniefarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            // Nine 50-unit black arc elements follow, three inside each white square. They are
            // added after the squares, so they come later in the element list. This one sits in
            // the left square.
            E.Flächenposition = "Arc -900 -525; -900 -475; -850 -475; -850 -525; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -900 -525; -900 -475; -850 -475; -850 -525; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -775 -275; -775 -225; -725 -225; -725 -275; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -775 -275; -775 -225; -725 -225; -725 -275; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -650 -525; -650 -475; -600 -475; -600 -525; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -650 -525; -650 -475; -600 -475; -600 -525; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            // First of the three arc elements inside the top square, which spans x -250 to 250 and
            // y 125 to 625.
            E.Flächenposition = "Arc -150 225; -150 275; -100 275; -100 225; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -150 225; -150 275; -100 275; -100 225; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -25 475; -25 525; 25 525; 25 475; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -25 475; -25 525; 25 525; 25 475; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc 100 225; 100 275; 150 275; 150 225; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc 100 225; 100 275; 150 275; 150 225; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            // First of the three arc elements inside the right square, which spans x 500 to 1000
            // and y -625 to -125.
            E.Flächenposition = "Arc 600 -525; 600 -475; 650 -475; 650 -525; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc 600 -525; 600 -475; 650 -475; 650 -525; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc 725 -275; 725 -225; 775 -225; 775 -275; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc 725 -275; 725 -225; 775 -225; 775 -275; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc 850 -525; 850 -475; 900 -475; 900 -525; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc 850 -525; 850 -475; 900 -475; 900 -525; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            // </SymbolSignatur>
            Add(SYS);
            //  <SymbolSignatur Name="3010" Bezeichnung="Flurstücks-Überhaken">
            SYS = new ALKIS_Symbolsignatur("3010", "Flurstücks-Überhaken");
            SYS.Darstellungsprioritaet = 700;
            // The reference point equals the first vertex of the polyline below. The hook
            // therefore hangs from its lower end rather than from its centre.
            SYS.Bezugspunkt = "-50 -100";
            ALKIS_Signatur_Linienzug ELN = new ALKIS_Signatur_Linienzug();
            ELN.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            ELN.Strichstärke = 18;
            ELN.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            ELN.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            // Vertical stroke from -50 -100 up to -50 100, then back down to 55 -5. Spitz joins
            // keep the corner at the top pointed.
            ELN.Linienposition = "-50 -100; -50 100; 55 -5";
            // This block adds the line element through the Darstellungselemente list directly,
            // where the area elements above use SYS.Add.
            SYS.Darstellungselemente.Add(ELN);

            //    <Darstellungselement xsi:type="Signatur_LinienzugType">
            //      <Linienposition>-50 -100; -50 100; 55 -5</Linienposition>
            //      <Linienfarbe>Schwarz</Linienfarbe>
            //      <Strichstärke>18</Strichstärke>
            //      <Linienabschluss>Abgeschnitten</Linienabschluss>
            //      <Linienscheitel>Spitz</Linienscheitel>
            //  </Darstellungselement>
            //</SymbolSignatur>

            Add(SYS);
            //  <SymbolSignatur Name="3011" Bezeichnung="Flurstücks-Überhaken, abweichender Rechtszustand">
            SYS = new ALKIS_Symbolsignatur("3011", "Flurstücks-Überhaken, abweichender Rechtszustand");
            // Same as 3010 except for the grey line colour.
            SYS.Darstellungsprioritaet = 700;
            SYS.Bezugspunkt = "-50 -100";
            ELN = new ALKIS_Signatur_Linienzug();
            ELN.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
            ELN.Strichstärke = 18;
            ELN.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            ELN.Linienscheitel = ALKIS_Linienscheitel.Spitz;
            ELN.Linienposition = "-50 -100; -50 100; 55 -5";
            SYS.Darstellungselemente.Add(ELN);

            //   <Darstellungselement xsi:type="Signatur_LinienzugType">
            //     <Linienposition>-50 -100; -50 100; 55 -5</Linienposition>
            //     <Linienfarbe>Grau_0_0_0_20</Linienfarbe>
            //     <Strichstärke>18</Strichstärke>
            //     <Linienabschluss>Abgeschnitten</Linienabschluss>
            //     <Linienscheitel>Spitz</Linienscheitel> 
            // </Darstellungselement>
            //</SymbolSignatur>

            Add(SYS);
            //  <SymbolSignatur Name="3020" Bezeichnung="Grenzpunkt mit Abmarkung (Marke)">
            SYS = new ALKIS_Symbolsignatur("3020", "Grenzpunkt mit Abmarkung (Marke)");
            SYS.Darstellungsprioritaet = 720;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            // A 150-unit square of corner points around the reference point: white fill with an
            // 18-unit black outline, with round caps and joins.
            E.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            E.RandlinieBreite = 18;
            E.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            E.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            E.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -75 -75; -75 75; 75 75; 75 -75; style arc</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //      <RandlinieBreite>18</RandlinieBreite>
            //      <RandlinieAbschluss>Rund</RandlinieAbschluss>
            //      <RandlinieScheitel>Rund</RandlinieScheitel>
            //      <Randliniefarbe>Schwarz</Randliniefarbe>
            //  </Darstellungselement>

            Add(SYS);
            //</SymbolSignatur>
            //  <SymbolSignatur Name="3021" Bezeichnung="Grenzpunkt mit Abmarkung (Marke), abweichender Rechtszustand">
            SYS = new ALKIS_Symbolsignatur("3021", "Grenzpunkt mit Abmarkung (Marke), abweichender Rechtszustand");
            SYS.Darstellungsprioritaet = 720;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            E.RandlinieBreite = 18;
            E.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            E.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            // Same as 3020 except that the outline colour is the grey variant.
            E.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;

            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -75 -75; -75 75; 75 75; 75 -75; style arc</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //      <RandlinieBreite>18</RandlinieBreite>
            //      <RandlinieAbschluss>Rund</RandlinieAbschluss>
            //      <RandlinieScheitel>Rund</RandlinieScheitel>
            //      <Randliniefarbe>Grau_0_0_0_20</Randliniefarbe>
            //    </Darstellungselement>
            //  </SymbolSignatur>
            Add(SYS);
            //  <SymbolSignatur Name="3022" Bezeichnung="Grenzpunkt, Abmarkung zeitweilig ausgesetzt">
            SYS = new ALKIS_Symbolsignatur("3022", "Grenzpunkt, Abmarkung zeitweilig ausgesetzt");
            SYS.Darstellungsprioritaet = 720;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            E.RandlinieBreite = 18;
            E.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            E.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            E.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -75 -75; -75 75; 75 75; 75 -75; style arc</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //      <RandlinieBreite>18</RandlinieBreite>
            //      <RandlinieAbschluss>Rund</RandlinieAbschluss>
            //      <RandlinieScheitel>Rund</RandlinieScheitel>
            //      <Randliniefarbe>Schwarz</Randliniefarbe>
            //    </Darstellungselement>

            E = new ALKIS_Signatur_Flächenelement();
            // The inner 50-unit black element is added after the outer white one, so it follows it
            // in the element list.
            E.Flächenposition = "Arc -25 -25; -25 25; 25 25; 25 -25; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -25 -25; -25 25; 25 25; 25 -25; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            //  </SymbolSignatur>

            Add(SYS);
            //  <SymbolSignatur Name="3023" Bezeichnung="Grenzpunkt,Abmarkung zeitweilig ausgesetzt, abweichender Rechtszustand">
            SYS = new ALKIS_Symbolsignatur("3023", "Grenzpunkt,Abmarkung zeitweilig ausgesetzt, abweichender Rechtszustand");
            SYS.Darstellungsprioritaet = 720;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            E.RandlinieBreite = 18;
            E.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            E.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            E.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;

            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -75 -75; -75 75; 75 75; 75 -75; style arc</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //      <RandlinieBreite>18</RandlinieBreite>
            //      <RandlinieAbschluss>Rund</RandlinieAbschluss>
            //      <RandlinieScheitel>Rund</RandlinieScheitel>
            //      <Randliniefarbe>Grau_0_0_0_20</Randliniefarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -25 -25; -25 25; 25 25; 25 -25; style arc";
            // Both the outer outline and the inner fill are grey here, in place of black in 3022.
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -25 -25; -25 25; 25 25; 25 -25; style arc</Flächenposition>
            //      <Flächenfarbe>Grau_0_0_0_20</Flächenfarbe>
            //    </Darstellungselement>
            //  </SymbolSignatur>
            Add(SYS);
            //  <SymbolSignatur Name="3024" Bezeichnung="Grenzpunkt, Abmarkung nach Quellenlage nicht zu spezifizieren">
            SYS = new ALKIS_Symbolsignatur("3024", "Grenzpunkt, Abmarkung nach Quellenlage nicht zu spezifizieren");
            SYS.Darstellungsprioritaet = 720;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            // The outer element has no outline settings, unlike 3020 to 3023, so only the white
            // fill and the inner black element are defined.
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -75 -75; -75 75; 75 75; 75 -75; style arc</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -25 -25; -25 25; 25 25; 25 -25; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -25 -25; -25 25; 25 25; 25 -25; style arc</Flächenposition>
            //      <Flächenfarbe>Schwarz</Flächenfarbe>
            //    </Darstellungselement>
            //  </SymbolSignatur>
            Add(SYS);
            //  <SymbolSignatur Name="3025"
            //                Bezeichnung="Grenzpunkt, Abmarkung nach Quellenlage nicht zu spezifizieren, abweichender Rechtszustand">
            SYS = new ALKIS_Symbolsignatur("3025", "Grenzpunkt, Abmarkung nach Quellenlage nicht zu spezifizieren, abweichender Rechtszustand");
            SYS.Darstellungsprioritaet = 720;
            SYS.Bezugspunkt = "0 0";
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -75 -75; -75 75; 75 75; 75 -75; style arc</Flächenposition>
            //      <Flächenfarbe>Weiß</Flächenfarbe>
            //    </Darstellungselement>
            E = new ALKIS_Signatur_Flächenelement();
            E.Flächenposition = "Arc -25 -25; -25 25; 25 25; 25 -25; style arc";
            // Same as 3024 except that the inner element is grey.
            E.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
            SYS.Add(E);
            //    <Darstellungselement xsi:type="Signatur_FlächenelementType">
            //      <Flächenposition>Arc -25 -25; -25 25; 25 25; 25 -25; style arc</Flächenposition>
            //      <Flächenfarbe>Grau_0_0_0_20</Flächenfarbe>
            //    </Darstellungselement>
            //  </SymbolSignatur>
            Add(SYS);

            // The remaining symbol ranges are filled in this order, after the symbols above have
            // already been added. They add to the same symbol collection, and a duplicate name
            // there throws, since the symbol Add has no catch.
            ErzeugeSysmbole3300bis3399();
            ErzeugeSysmbole3400bis3499();
            ErzeugeSysmbole3500bis8999();
            ErzeugeSysmboleRiss();
            ErzeugeSysmbole7000();
            ErzeugeSysmboleSK10();
            ErzeugeSysmboleKOM_OK();
        }
    }
}
