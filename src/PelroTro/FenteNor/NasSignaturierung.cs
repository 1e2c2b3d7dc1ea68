/*
 * Holds the drawing instructions chosen for an object: signature names, text content and
 * positioning rules, each paired with a flag that says whether it was set. PTO_Signatur is filled
 * through PtoAktion delegates that take it by ref, and JumpTablePto maps an object-type string to
 * the delegate that fills it. SOLDEVAN_SignaturNummern keeps the same kind of data for area, line,
 * point, text and line-symbol output. In it, blank input clears the matching flag, and two
 * comma-separated fields are also split into arrays.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// The default value has all three flags false and all strings null, so an action that sets
    /// nothing leaves an empty signature.
    /// </summary>
    public struct PTO_Signatur
    {
        //--------Signatur und Schrift  -----------------
        private bool m_IstVorhanden;
        /// <summary>
        /// Each string field is paired with the flag before it: m_IstVorhanden with m_Signatur,
        /// m_IstSchrift with m_Schriftinhalt, and m_IstPositionierungsregel with
        /// m_Positionierungsregel.
        /// </summary>
        private string m_Signatur;
        private bool m_IstSchrift;
        private string m_Schriftinhalt;
        private bool m_IstPositionierungsregel;
        private string m_Positionierungsregel;
        public string Signatur
        {
            get
            {
                return m_Signatur;
            }

            set
            {
                // A null clears IstSignatur but leaves the previous string in m_Signatur, so the
                // getter can still return it; check IstSignatur first. An empty string counts as
                // set here.
                if(value == null)
                {
                    m_IstVorhanden = false;
                }
                else
                {
                    m_IstVorhanden = true;
                    m_Signatur = value;
                }
            }
        }

        public string Schriftinhalt
        {
            get
            {
                return m_Schriftinhalt;
            }

            set
            {
                // Same rule as Signatur: null clears only IstSchrift, and any non-null text,
                // including an empty one, sets it.
                if(value == null)
                {
                    m_IstSchrift = false;
                }
                else
                {
                    m_IstSchrift = true;
                    m_Schriftinhalt = value;
                }
            }
        }

        public string Positionierungsregel
        {
            get
            {
                return m_Positionierungsregel;
            }

            set
            {
                if (value == null)
                {
                    m_IstPositionierungsregel = false;
                }
                else
                {
                    m_IstPositionierungsregel = true;
                    m_Positionierungsregel = value;
                }
            }
        }

        public bool IstSignatur
        {
            get
            {
                return m_IstVorhanden;
            }
        }

        public bool IstSchrift
        {
            get
            {
                return m_IstSchrift;
            }
        }

        public bool IstPositionierungsregel
        {
            get
            {
                return m_IstPositionierungsregel;
            }
        }
    }

    /// <summary>
    /// Fills the PTO_Signatur passed by reference (the struct is a value type: a plain parameter
    /// would only fill a copy).
    /// </summary>
    public delegate void PtoAktion(ref PTO_Signatur ptoSignatur);

    /// <summary>
    /// Lookup from an object-type key to the action that fills its PTO_Signatur; reading a missing
    /// key through the indexer throws KeyNotFoundException.
    /// </summary>
    public sealed class JumpTablePto :  Dictionary<string, PtoAktion>
    {
        public JumpTablePto() { }

        /// <summary>
        /// Hides Dictionary.Add and forwards to it, so a duplicate object type throws
        /// ArgumentException and a null key throws ArgumentNullException; a call through a
        /// Dictionary-typed reference reaches the base method directly.
        /// </summary>
        public new void Add(string objektart, PtoAktion aktion) {
            base.Add(objektart, aktion);
        }
    }

    /// <summary>
    /// Every flag starts false and every name starts null. Each name setter keeps its flag in step,
    /// but the flags have public setters and can also be changed on their own.
    /// </summary>
    public sealed class SOLDEVAN_SignaturNummern
    {
        private string m_SchriftSignaturName;
        private string m_FlächenSignaturName;
        private string m_LinienSignaturName;
        private string m_PunktSignaturName;
        private string m_LinenSymbolName;

        private string m_PositionierungsregelFläche;
        private string m_PositionierungsregelSymboleAnLinien;
        private string m_PositionierungsregelLinie;
        private string m_PositionierungsregelSchrift;

        public bool IsPositionierungsregelLinie { get; set; }

        /// <summary>
        /// Sets eight flags explicitly; IsPositionierungsregelSchrift is left at the bool default,
        /// which is also false.
        /// </summary>
        public SOLDEVAN_SignaturNummern()
        {
            this.IsFlächenSignatur = false;
            this.IsLinienSignatur = false;
            this.IsPunktSignatur = false;
            this.IsSchriftsignatur = false;
            this.IsPositionierungsregelLinie = false;

            this.IsLinienSymbol = false;
            this.IsPositionierungsregelSymboleAnLinien = false;
            this.IsPositionierungsregelFläche = false;
        }

        public bool IsSchriftsignatur { get; set; }

        public string SchriftSignaturName
        {
            get { return m_SchriftSignaturName; }
            set
            {
                // IsNullOrWhiteSpace treats null, empty and blank text alike: for example, "  "
                // clears IsSchriftsignatur while the earlier name stays stored.
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsSchriftsignatur = false;
                }
                else
                {
                    this.IsSchriftsignatur = true;
                    m_SchriftSignaturName = value;
                }
            }
        }

        public bool IsFlächenSignatur { get; set; }

        public string FlächenSignaturName
        {
            get { return m_FlächenSignaturName; }

            set
            {
                // Unlike the other name setters, blank input overwrites the stored name with four
                // spaces, so the getter no longer returns the earlier name.
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsFlächenSignatur = false;
                    m_FlächenSignaturName = "    ";
                }
                else
                {
                    this.IsFlächenSignatur = true;
                    m_FlächenSignaturName = value;
                }
            }
        }

        public bool IsLinienSignatur { get; set; }

        public string LinienSignaturName
        {
            get { return m_LinienSignaturName; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsLinienSignatur = false;
                }
                else
                {
                    this.IsLinienSignatur = true;
                    m_LinienSignaturName = value;
                }
            }
        }

        public bool IsPunktSignatur {get; set;}

        public string PunktSignaturName
        {
            get { return m_PunktSignaturName; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsPunktSignatur = false;
                }
                else
                {
                    this.IsPunktSignatur = true;
                    m_PunktSignaturName = value;
                }
            }
        }

        public bool IsLinienSymbol { get; set; }

        public string LinenSymbolName
        {
            get { return m_LinenSymbolName; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsLinienSymbol = false;
                }
                else
                {
                    this.IsLinienSymbol = true;
                    m_LinenSymbolName = value;
                    // Splits on commas only, without trimming: "A, B" gives ["A", " B"]. Blank
                    // input leaves both LinenSymbolName and this array at their earlier values.
                    this.LinenSymbolNamen = value.Split(',');
                }
            }
        }

        public string[] LinenSymbolNamen { get; set; }

        public bool IsPositionierungsregelFläche { get; set; }

        public string PositionierungsregelFläche
        {
            get { return m_PositionierungsregelFläche; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsPositionierungsregelFläche = false;
                }
                else
                {
                    this.IsPositionierungsregelFläche = true;
                    m_PositionierungsregelFläche = value;
                }
            }
        }

        public bool IsPositionierungsregelSymboleAnLinien { get; set; }

        public string PositionierungsregelSymboleAnLinien
        {
            get { return m_PositionierungsregelSymboleAnLinien; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsPositionierungsregelSymboleAnLinien = false;
                }
                else
                {
                    this.IsPositionierungsregelSymboleAnLinien = true;
                    m_PositionierungsregelSymboleAnLinien = value;
                    // Same split as LinenSymbolNamen: "r1,r2" gives two rules, and blank input
                    // keeps the earlier array.
                    this.PositionierungsregelnSymboleAnLinien = value.Split(',');
                }
            }
        }

        public string[] PositionierungsregelnSymboleAnLinien { get; set; }

        public string PositionierungsregelLinie
        {
            get { return m_PositionierungsregelLinie; }
            set
            {
                // IsPositionierungsregelLinie is declared near the top of the class; this setter
                // is where it is normally set.
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsPositionierungsregelLinie = false;
                }
                else
                {
                    this.IsPositionierungsregelLinie = true;
                    m_PositionierungsregelLinie = value;
                }
            }
        }

        public bool IsPositionierungsregelSchrift { get; set; }

        public string PositionierungsregelSchrift
        {
            get { return m_PositionierungsregelSchrift; }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.IsPositionierungsregelSchrift = false;
                }
                else
                {
                    this.IsPositionierungsregelSchrift = true;
                    m_PositionierungsregelSchrift = value;
                }
            }
        }

        public bool Vorhanden
        {
            get
            {
                // Only area and line signatures count; point, text and symbol settings on their
                // own give false.
                return this.IsFlächenSignatur || this.IsLinienSignatur;
            }
        }
        /// <summary>
        /// Writes the field directly instead of using the setter, setting both the flag and the
        /// name "DefaultLinie" so that Vorhanden becomes true.
        /// </summary>
        public void SetDefaultLiniensignatur()
        {
            this.IsLinienSignatur = true;
            m_LinienSignaturName = "DefaultLinie";
        }

        /// <summary>
        /// Same as SetDefaultLiniensignatur but for areas, with the name "DefaultFläche".
        /// </summary>
        public void SetDefaultFlächensignatur()
        {
            this.IsFlächenSignatur = true;
            m_FlächenSignaturName = "DefaultFläche";
        }
    }
}
