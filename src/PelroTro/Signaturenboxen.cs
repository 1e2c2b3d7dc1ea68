/*
 * Three keyed collections hold font, symbol and line signatures, each in a Dictionary keyed by the
 * signature's Name. Reading from an XmlReader goes through the inherited ReadXmlNodes with the
 * wrapper element name. AnalyseXML builds one signature object per matching element and stores it
 * under its Name. GetXml writes the wrapper element and lets each stored signature append its own
 * XML inside it. Lookups use the indexer, Values, and ContainsKey where that method exists.
 */
using PelroTro.CadBase;
using PelroTro.FenteNor;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro
{
    /// <summary>
    /// Objekt das die Schriftsignaturen verwaltet
    /// </summary>
    public sealed class SchriftSignaturen : FM_AA_XmlBase
    {
        // Dictionary
        private Dictionary<string, IALKIS_SchriftSignatur> Signaturen;

        /// <summary>
        /// Standartkonstruktor
        /// </summary>
        public SchriftSignaturen()
        {
            Signaturen = new Dictionary<string, IALKIS_SchriftSignatur>();
        }

        public SchriftSignaturen(XmlReader xmlN)
            : this()
        {
            // Chained through this() so the dictionary exists before reading starts filling it
            // through AnalyseXML.
            ReadXmlNodes("SchriftSignaturen", xmlN);
        }

        #region Public Methods

        /// <summary>
        /// Fügt das ALK_SchriftSignatur Objekt hinzu
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(string key, IALKIS_SchriftSignatur value)
        {
            // Dictionary.Add throws ArgumentException on a duplicate key and ArgumentNullException
            // on a null key. Two font signatures with the same Name therefore stop the reading.
            Signaturen.Add(key, value);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {
                // Matched by qualified Name. The nested constructor reads the signature element,
                // and Read then moves the reader one node further before control returns.
                case "SchriftSignatur":
                    IALKIS_SchriftSignatur x = new ALKIS_SchriftSignatur(xmlR);
                    Add(x.Name, x);
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Testet ob ein Key im Dictionary existiert
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ContainsKey(string key)
        {
            return Signaturen.ContainsKey(key);
        }

        public void GetXml(StringBuilder sb)
        {
            sb.AppendLine("\r\n<SchriftSignaturen>");
            // Dictionary enumeration order is not guaranteed, so the written order need not match
            // the order of insertion or of the input.
            foreach (var x in Signaturen.Values)
            {
                x.GetXml(sb);
            }

            sb.AppendLine("</SchriftSignaturen>");
        }

        #endregion

        #region public properties

        /// <summary>
        /// Wart für ka Element des Dictionary
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public IALKIS_SchriftSignatur this[string key]
        {
            // Throws KeyNotFoundException for an unknown key; call ContainsKey first when the key
            // may be missing.
            get { return Signaturen[key]; }
        }

        /// <summary>
        /// A live view of the dictionary, so later Add calls show up in it.
        /// </summary>
        public Dictionary<string, IALKIS_SchriftSignatur>.ValueCollection Values
        {
            get { return Signaturen.Values; }
        }

        #endregion
    }

    /// <summary>
    /// Dictionary für die Symbolsignaturen
    /// </summary>
    public sealed class SymbolSignaturen : FM_AA_XmlBase
    {
        // Dictionary
        private Dictionary<string, IALKIS_Symbolsignatur> Signaturen;

        /// <summary>
        /// Konstruktor welcher das Dictionary anlegt
        /// </summary>
        public SymbolSignaturen()
        {
            Signaturen = new Dictionary<string, IALKIS_Symbolsignatur>();
        }

        public SymbolSignaturen(XmlReader xmlN)
            : this()
        {
            ReadXmlNodes("SymbolSignaturen", xmlN);
        }

        #region Public Methods

        /// <summary>
        /// Hinzufügem einer ALKIS_Symbolsignatur in das Dictionary
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(string key, ALKIS_Symbolsignatur value)
        {
            // Accepts only the concrete ALKIS_Symbolsignatur, so the cast in GetXml holds for
            // every stored value. A duplicate name throws ArgumentException.
            Signaturen.Add(key, value);
        }

        /// <summary>
        /// XML Analyse der Symbolsignaturen
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Matched by LocalName, so a namespace prefix on <Signatur> is ignored here, unlike
            // the Name match in the other two collections.
            switch (xmlR.LocalName)
            {
                case "Signatur":
                    var ss = new ALKIS_Symbolsignatur(xmlR);
                    Add(ss.Name, ss);
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Wart für ka Element des Dictionary
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public IALKIS_Symbolsignatur this[string key]
        {
            // This collection has no ContainsKey, so an unknown key can only show up as a
            // KeyNotFoundException.
            get { return Signaturen[key]; }
        }

        public Dictionary<string, IALKIS_Symbolsignatur>.ValueCollection Values
        {
            get { return Signaturen.Values; }
        }

        #endregion

        public void GetXml(StringBuilder sb)
        {
            sb.AppendLine("\r\n<SymbolSignaturen>");
            // Every value is an ALKIS_Symbolsignatur, because Add accepts nothing else, so this
            // cast succeeds.
            foreach (ALKIS_Symbolsignatur x in Signaturen.Values)
            {
                x.GetXml(sb);
            }

            sb.AppendLine("</SymbolSignaturen>");
        }
    }

    public sealed class LinienSignaturen : FM_AA_XmlBase, ILinienSignaturen
    {
        private Dictionary<string, IALKIS_Liniensignatur> Signaturen;

        /// <summary>
        /// Standartkonstruktor
        /// </summary>
        public LinienSignaturen()
        {
            Signaturen = new Dictionary<string, IALKIS_Liniensignatur>();
        }

        public LinienSignaturen(XmlReader xmlN)
            : this()
        {
            ReadXmlNodes("LinienSignaturen", xmlN);
        }

        #region Public Methods

        /// <summary>
        /// Fügt das ALKIS_Liniensignatur Objekt hinzu
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(string key, IALKIS_Liniensignatur value)
        {
            // Takes any IALKIS_Liniensignatur, but GetXml casts every value to
            // ALKIS_Liniensignatur. Any other implementation stored here makes writing throw
            // InvalidCastException, and a duplicate name throws ArgumentException.
            Signaturen.Add(key, value);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {
                // A <Signatur> element becomes an ALKIS_Liniensignatur stored under its Name. Read
                // then moves the reader one node on before control returns.
                case "Signatur":
                    IALKIS_Liniensignatur x = new ALKIS_Liniensignatur(xmlR);
                    Add(x.Name, x);
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Testet ob ein Key im Dictionary existiert
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ContainsKey(string key)
        {
            return Signaturen.ContainsKey(key);
        }

        public void GetXml(StringBuilder sb)
        {
            sb.AppendLine("\r\n<LinienSignaturen>");
            // The cast holds only while every stored value is an ALKIS_Liniensignatur. The order
            // of elements follows Dictionary enumeration, not input order.
            foreach (ALKIS_Liniensignatur x in Signaturen.Values)
            {
                x.GetXml(sb);
            }

            sb.AppendLine("</LinienSignaturen>");
        }

        #endregion

        #region public properties

        /// <summary>
        /// Wart für ka Element des Dictionary
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public IALKIS_Liniensignatur this[string key]
        {
            // Throws KeyNotFoundException for an unknown key; ContainsKey checks first.
            get { return Signaturen[key]; }
        }

        public Dictionary<string, IALKIS_Liniensignatur>.ValueCollection Values
        {
            get { return Signaturen.Values; }
        }

        #endregion
    }
}
