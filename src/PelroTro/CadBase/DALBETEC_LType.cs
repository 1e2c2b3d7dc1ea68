/*
 * Models DXF line types and writes the LTYPE table. Each line type gathers an ordered list of
 * pattern elements (dashes, gaps, text definitions and shape symbols) wrapped in LT_Element. It
 * keeps a running total length and an element count that only dashes and gaps change. The
 * collection keys line types by the checked, upper-cased name and creates missing ones on lookup.
 * On output it writes the table header followed by every record except CONTINUOUS, and each record
 * writes its header groups and then one group set per element, chosen by the element's Klasse tag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace PelroTro.CadBase
{
    [ComVisible(false)]
    public sealed class DALBETEC_LType : DALBETEC_Table_Elements, IFM_AC_LType
    {
        /// <summary>
        /// The owning collection. It supplies the document, for AcadVersion and text styles, and
        /// its own Handle, written as the owner (330).
        /// </summary>
        private IFM_AC_LType_Collection _Owner;

        /// <summary>
        /// Sum of dash and gap lengths, written as the pattern length (40).
        /// </summary>
        private double Gesamtlänge;
        /// <summary>
        /// Number of dashes and gaps, written as group 73. Text and symbol elements are not
        /// counted.
        /// </summary>
        private int AnzahlElemente;
        /// <summary>
        /// Pattern elements in call order, which is also the order in which they are written.
        /// </summary>
        private List<LT_Element> _LT_Elemente;

        public string Beschreibung { get; set; }

        /// <summary>
        /// Linientypobjekt
        /// </summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        public DALBETEC_LType(string name, IFM_AC_LType_Collection owner)
            : base(name, owner.Document)
        {
            _Owner = owner;
            // The description (3) defaults to the name until Beschreibung is set.
            Beschreibung = name;
            _LT_Elemente = new List<LT_Element>();
        }

        /// <summary>
        /// Fügt dem Linientyp eine Lücke hinzu, wird gleich nach dem Linientyp aufgerufen
        /// </summary>
        /// <param name="längederlücke">Länge der Lücke</param>
        public void AddLücke(double längederlücke)
        {
            // Each call appends, so the order of the AddStrich and AddLücke calls is the pattern
            // order.
            _LT_Elemente.Add(new LT_Element(new DALBETEC_LType_Lücke(längederlücke)));
            // The gap length is added here as a positive value. Its sign is flipped only when
            // written.
            Gesamtlänge += längederlücke;
            AnzahlElemente++;
        }

        /// <summary>
        /// Fügt dem Linientyp einen Strich hinzu, wird gleich nach dem Linientyp aufgerufen
        /// </summary>
        /// <param name="längedesstriches">Länge des Strichs</param>
        public void AddStrich(double längedesstriches)
        {
            _LT_Elemente.Add(new LT_Element(new DALBETEC_LType_Strich(längedesstriches)));
            Gesamtlänge += längedesstriches;
            AnzahlElemente++;
        }

        public void AddString(string textdefinition)
        {
            // Adds an element but changes neither the total length nor the element count.
            _LT_Elemente.Add(new LT_Element(new DALBETEC_LType_String(textdefinition)));
        }

        public void AddSymbol(string fontdatei, int symbolnummer, double fontskalierung)
        {
            // Like AddString, this changes neither the total length nor the element count.
            _LT_Elemente.Add(new LT_Element(new DALBETEC_LType_Symbol(fontdatei, symbolnummer, fontskalierung)));
        }

        public override void DXF_String(StringBuilder o_str)
        {
            o_str.AppendLine(" 0");
            o_str.AppendLine("LTYPE");
            if (_Owner.Document.AcadVersion > 12)
            {
                o_str.AppendLine(" 5");
                o_str.AppendLine(_Handle);
                o_str.AppendLine("330");
                o_str.AppendLine(_Owner.Handle);
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbSymbolTableRecord");
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbLinetypeTableRecord");
            }

            o_str.AppendLine(" 2");
            o_str.AppendLine(Name);
            o_str.AppendLine(" 70");
            o_str.AppendLine(" 0");
            o_str.AppendLine("  3");
            o_str.AppendLine(Beschreibung);
            o_str.AppendLine(" 72");
            o_str.AppendLine("65");
            o_str.AppendLine(" 73");
            // Example: AddStrich(5) then AddLücke(2) gives 73 = 2 and 40 = 7, followed by 49 lines
            // of 5 and -2.
            o_str.AppendLine(AnzahlElemente.ToString());
            o_str.AppendLine("40");
            o_str.AppendLine(DALBETEC_BasisFunktionen._DALBETEC_StrP(Gesamtlänge));

            // The style is looked up once per record, whether or not any symbol element exists.
            // Its Handle is what symbol elements reference under 340.
            Ifm_ac_TextStyle style = _Owner.Document.TextStyles.Item("ltypeshpshx");
            String Stylehandle = style.Handle;

            for (int i = 0; i <= _LT_Elemente.Count - 1; i++)
            {
                LT_Element element = _LT_Elemente[i];
                switch (element.Klasse)
                {
                    case LT_ElementKlassen.DALBETEC_LType_Strich:
                        DALBETEC_LType_Strich strich = element.LType_Strich;
                        o_str.AppendLine("49");
                        // Dashes are written as positive 49 lengths. The 74 flag 0 follows only
                        // when AcadVersion exceeds 12.
                        o_str.AppendLine(DALBETEC_BasisFunktionen._DALBETEC_StrP(strich.Abstand));
                        if (_Owner.Document.AcadVersion > 12)
                        {
                            o_str.AppendLine(" 74");
                            o_str.AppendLine(" 0");
                        }
                        break;
                    case LT_ElementKlassen.DALBETEC_LType_Lücke:
                        DALBETEC_LType_Lücke lücke = element.LType_Lücke;
                        o_str.AppendLine("49");
                        // Gaps are written with a negated length, so a gap of 2 becomes -2.
                        o_str.AppendLine(DALBETEC_BasisFunktionen._DALBETEC_StrP(-lücke.Abstand));
                        if (_Owner.Document.AcadVersion > 12)
                        {
                            o_str.AppendLine(" 74");
                            o_str.AppendLine(" 0");
                        }
                        break;
                    case LT_ElementKlassen.DALBETEC_LType_Symbol:
                        // Symbols are written only when AcadVersion exceeds 12; otherwise the
                        // element produces no output. Rotation (50) and both offsets (44, 45) are
                        // always written as 0.0, and the scale (46) comes from FontSkalierung.
                        if (_Owner.Document.AcadVersion > 12)
                        {
                            DALBETEC_LType_Symbol symbol = element.LType_Symbol;
                            o_str.AppendLine("74");
                            o_str.AppendLine("   4");
                            o_str.AppendLine("75");
                            o_str.AppendLine(symbol.SymbolNummer.ToString());
                            o_str.AppendLine("340");
                            o_str.AppendLine(Stylehandle);
                            o_str.AppendLine(" 46");
                            o_str.AppendLine(DALBETEC_BasisFunktionen._DALBETEC_StrP(symbol.FontSkalierung));
                            o_str.AppendLine(" 50");
                            o_str.AppendLine("0.0");
                            o_str.AppendLine(" 44");
                            o_str.AppendLine("0.0");
                            o_str.AppendLine(" 45");
                            o_str.AppendLine("0.0");
                        }
                        break;
                    // Elements added with AddString have no case of their own and land here, as
                    // would any other tag. The message is built from element.GetType().Name, which
                    // is the wrapper type's name, upper-cased.
                    default:
                        _Owner.Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_LTYPE.DXF_STRING " + element.GetType().Name.ToUpper());
                        break;
                }
            }
        }
    }

    [ComVisible(false)]
    public sealed class DALBETEC_LType_Strich
    {
        public double Abstand = 0;

        public DALBETEC_LType_Strich() { }

        public DALBETEC_LType_Strich(double abstand)
        {
            Abstand = abstand;
        }
    }

    [ComVisible(false)]
    public sealed class DALBETEC_LType_Lücke
    {
        public double Abstand = 0;

        public DALBETEC_LType_Lücke() { }

        public DALBETEC_LType_Lücke(double abstand)
        {
            Abstand = abstand;
        }
    }

    [ComVisible(false)]
    public sealed class DALBETEC_LType_String
    {
        public string TextDefinition;

        internal DALBETEC_LType_String() { }

        internal DALBETEC_LType_String(string textdefinition)
        {
            TextDefinition = textdefinition;
        }
    }

    [ComVisible(false)]
    public sealed class DALBETEC_LType_Symbol
    {
        public string FontDatei;
        public int SymbolNummer;
        public double FontSkalierung;
        public double X_Versatz;
        public double Y_Versatz;

        internal DALBETEC_LType_Symbol(string fontdatei, int symbolnummer, double FontSkalierung)
        {
            FontDatei = fontdatei;
            SymbolNummer = symbolnummer;
            // Non-positive scales fall back to 1, and so does NaN, because the comparison fails
            // for it. For example, 0 or -2 becomes 1, while 0.5 stays 0.5.
            if (FontSkalierung > 0d)
            {
                this.FontSkalierung = FontSkalierung;
            }
            else
            {
                this.FontSkalierung = 1d;
            }
        }
    }

    [ComVisible(false)]
    public class LT_Element
    {
        /// <summary>
        /// Eigentlich ist es aus Speichergründen nicht besonders sinnvoll, was ich hier mache.
        /// Die eine große Klasse DALBETEC_LT_Element würde nicht in einzelnen Elementen auf
        /// Speicher reservieren und es wäre nicht nottwendig, was ich hier nachfolgend in den
        /// einzelnen Konstruktoren mache.
        /// </summary>

        public DALBETEC_LType_Lücke LType_Lücke;
        public DALBETEC_LType_Strich LType_Strich;
        public DALBETEC_LType_String LType_String;
        public DALBETEC_LType_Symbol LType_Symbol;

        /// <summary>
        /// Tells which of the four fields holds the element. Each constructor sets only its own
        /// field and leaves the others null.
        /// </summary>
        public LT_ElementKlassen Klasse;

        internal LT_Element(DALBETEC_LType_Lücke element)
        {
            LType_Lücke = element;
            Klasse = LT_ElementKlassen.DALBETEC_LType_Lücke;
        }

        internal LT_Element(DALBETEC_LType_Strich element)
        {
            LType_Strich = element;
            Klasse = LT_ElementKlassen.DALBETEC_LType_Strich;
        }

        internal LT_Element(DALBETEC_LType_String element)
        {
            LType_String = element;
            Klasse = LT_ElementKlassen.DALBETEC_LType_String;
        }

        internal LT_Element(DALBETEC_LType_Symbol element)
        {
            LType_Symbol = element;
            Klasse = LT_ElementKlassen.DALBETEC_LType_Symbol;
        }
    }

    [ComVisible(false)]
    public sealed class DALBETEC_LType_Collection : DALBETEC_Collection, IFM_AC_LType_Collection
    {
        private SortedList<string, IFM_AC_LType> _arLType;

        internal DALBETEC_LType_Collection(Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _arLType = new SortedList<string, IFM_AC_LType>();
        }
        
        private void Add(IFM_AC_LType ltype)
        {
            string name = ltype.Name.ToUpper();
            if (!_arLType.ContainsKey(name))
            {
                _arLType.Add(name, ltype);
            }
            _New = true;
        }

        public IFM_AC_LType Item(string name)
        {
            // The name first passes through CheckLayername with the document's AcadVersion. The
            // checked name, not the caller's, becomes both the key and the new line type's Name.
            name = DALBETEC_BasisFunktionen.CheckLayername(name, Document.AcadVersion);
            string lt_name = name.ToUpper();
            IFM_AC_LType ltype;
            if (_arLType.ContainsKey(lt_name))
            {
                ltype = _arLType[lt_name];
                // _New reports whether the last Item call created a line type: false when found,
                // true after Add.
                _New = false;
            }
            else
            {
                ltype = new DALBETEC_LType(name, this);
                Add(ltype);
            }
            return ltype;
        }

        /// <summary>
        /// Gibt den entsprechenden Linientyp anhand des Index zurück
        /// </summary>
        /// <param name="_ItemNo"></param>
        /// <returns></returns>
        public IFM_AC_LType GetItem(int _ItemNo)
        {
            // The index is 1-based in sorted key order. A value of 0, a negative value or one
            // larger than Count yields null.
            IFM_AC_LType r_lt = null;
            if (_ItemNo > 0)
            {
                if (_ItemNo <= _arLType.Count)
                {
                    r_lt = _arLType.Values[_ItemNo - 1];
                }
            }
            return r_lt;
        }

        public int Count { get { return _arLType.Count; } }

        /// <summary>
        /// Erzeugt den DXF-String der gesamten CLASS
        /// </summary>
        /// <param name="o_str"></param>
        internal void DXF_String(StringBuilder o_str)
        {
            o_str.AppendLine(" 0");
            o_str.AppendLine("TABLE");
            o_str.AppendLine(" 2");
            o_str.AppendLine("LTYPE");
            o_str.AppendLine(" 5");
            o_str.AppendLine(Handle);
            if (_Document.AcadVersion > 12)
            {
                o_str.AppendLine("330");
                o_str.AppendLine(_Document.Handle);
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbSymbolTable");
            }
            o_str.AppendLine(" 70");
            // This count includes CONTINUOUS even though its record is skipped below.
            o_str.AppendLine(_arLType.Values.Count.ToString());
            foreach (IFM_AC_LType lt in _arLType.Values)
            {
                // The check compares the upper-cased name, so Continuous is left out in any
                // casing.
                if (lt.Name.ToUpper() != "CONTINUOUS")
                {
                    lt.DXF_String(o_str);
                }
            }
            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDTAB");
        }
    }
}
