/*
 * Abstract point-location object that reads its attributes from XML, exposes them as simple
 * string, bool and double properties, and writes them back out. AnalyseXML stores each recognised
 * child element in a property and registers it in _AlleAttribute, and hands every other element to
 * the base class. Setters that write into the quality details first call CheckQ2D, so that record
 * is created on first write and registered once. Getters never create it and return blank defaults
 * instead. Output goes through four Write_XML parts in a fixed order, and a sealed class supplies
 * the shared key list for the coordinate status.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro
{
    namespace FenteNor {
        using static VelbeTra.gml_;


        public abstract class AX_Punktort : AX_FM_BasisGeometrieobjekt
            , IAX_Punktort
        {
            #region Variablen

            /// <summary>
            /// Static flag shared by every instance. When true, Write_XML1 writes an istTeilVon
            /// reference from Punktobjekt.PKN, so SetPunktObjekt must have been called first;
            /// otherwise Punktobjekt is null at that point.
            /// </summary>
            public static bool IstTeilVonÜberPunktkennung = false;

            #endregion

            #region BasisInterface

            #region o ueberpruefungsdatum

            public IFM_NAS_DatumAttribut ueberpruefungsdatum { get; set; }

            #endregion

            #region o hinweise

            public IFM_NAS_StringAttribut hinweise { get; set; }

            #endregion

            #region o qualitaetsangaben

            public AX_DQPunktort qualitaetsangaben { get; set; }

            #endregion

            #endregion

            #region Konstruktoren

            /// <summary>
            /// Delegates with leer = true, so a new object gets an empty point that can be filled
            /// in later.
            /// </summary>
            public AX_Punktort()
                : this(true)
            { }
            public AX_Punktort(bool leer) : base(leer)
            {
                // Runs after the base constructor has finished. It replaces Position with a
                // point-type position owned by this object and creates the default
                // kartendarstellung and koordinatenstatus, so both exist before any XML is read.
                Initialize();
                // Ein neuer Punktort hat einen Punkt ohne Koordinaten (NaN), der gesetzt werden kann.
                if (leer)
                    Position.Point = new gml_point();
            }

            #endregion

            #region Analyse-Methoden

            /// <summary>
            /// Dispatches on the local name of the current element. Each known case consumes the
            /// element content, stores the result and adds it to _AlleAttribute. Anything unknown
            /// goes to the base class, which handles the elements shared with other geometry
            /// objects.
            /// </summary>
            public override void AnalyseXML(XmlReader xmlR)
            {
                switch (xmlR.LocalName)
                {
                    // kartendarstellung and koordinatenstatus already exist from Initialize, so
                    // only their text or key is replaced here, and they are still added to
                    // _AlleAttribute.
                    case "kartendarstellung":
                        kartendarstellung.Text = xmlR.ReadElementContentAsString();
                        _AlleAttribute.Add(kartendarstellung);
                        break;
                    case "koordinatenstatus":
                        koordinatenstatus.Schlüssel = xmlR.ReadElementContentAsString();
                        _AlleAttribute.Add(koordinatenstatus);
                        break;
                    case "ueberpruefungsdatum":
                        ueberpruefungsdatum = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "PRU");
                        _AlleAttribute.Add(ueberpruefungsdatum);
                        break;
                    case "hinweise":
                        hinweise = gml_Object.GetFM_NAS_StringAttribut("", "hinweise", "HIN");

                        hinweise = gml_Object.GetFM_NAS_StringAttribut(xmlR, "HIN");
                        _AlleAttribute.Add(hinweise);
                        break;
                    // Uses the short name "Q2D", the same one CheckQ2D gives to quality details
                    // created later through the setters.
                    case "qualitaetsangaben":
                        qualitaetsangaben = AA_Objekt.GetAX_DQPunktort(xmlR, "Q2D");
                        _AlleAttribute.Add(qualitaetsangaben);
                        break;

                    default:
                        base.AnalyseXML(xmlR);
                        break;
                }
            }

            /// <summary>
            /// Builds the position and default attributes. kartendarstellung starts as "true", and
            /// koordinatenstatus starts with the four-blank key from its parameterless constructor.
            /// </summary>
            private void Initialize()
            {
                Position = new adv_Position(gml_PositionType.Point);
                Position.Besitzer = this;

                kartendarstellung = gml_Object.GetFM_NAS_BooleanAttribut("true", "kartendarstellung", "KDS");
                koordinatenstatus = new AX_Koordinatenstatus_Punktort();
            }

            #endregion

            #region AA_Objekt -Member

            /// <summary>
            /// Fixed object type code returned for every subclass that does not override it.
            /// </summary>
            public override string Objektart
            { get { return "14001"; } }
            public override string Objekt_Kurzbezeichnung
            { get { return ""; } }

            #endregion

            #region Member des Interface IAX_Punktort

            public string crs { get { return Position.crs; } }

            /// <summary>
            /// The getter prefers the Herkunft from the quality details. If that is null, or there
            /// are no quality details, it derives a value from GST, for example GST "2100" gives
            /// "1020". Any other GST, including the four-blank default, gives four blanks.
            /// </summary>
            public string herkunft
            {
                get
                {
                    string ret = null;
                    if (qualitaetsangaben != null)
                    {
                        ret = qualitaetsangaben.Herkunft;
                    }

                    if (ret == null)
                    { 
                        ret = "    "; 
                        switch (GST) 
                        { 
                            case "2000": ret = "1010"; break; 
                            case "2100": ret = "1020"; break; 
                            case "2200": ret = "1030"; break; 
                            case "2300": ret = "1040"; break; 
                        } 
                    }

                    return ret;
                }
                // Creates the quality details if needed, then stores the value together with the
                // description "Erhebung".
                set
                {
                    CheckQ2D();
                    qualitaetsangaben.SetBeschreibungUndHerkunft("Erhebung", value);
                }
            }
            /// <summary>
            /// Returns four blanks while no quality details exist. Writing creates them through
            /// CheckQ2D.
            /// </summary>
            public string GST
            { 
                get 
                {
                    string GST = "    ";
                    if (qualitaetsangaben != null)
                    {
                        GST = qualitaetsangaben.GST;
                    }
                    return GST;
                }
                set 
                {
                    CheckQ2D();
                    qualitaetsangaben.GST = value;
                } 
            }
            /// <summary>
            /// Falls back to a single blank while no quality details exist.
            /// </summary>
            public string LZK
            { 
                get 
                {
                    string LZK = " ";
                    if (qualitaetsangaben != null)
                    {
                        LZK = qualitaetsangaben.LZK;
                    }
                    return LZK;
                } 
                set 
                {
                    CheckQ2D();
                    qualitaetsangaben.LZK = value;
                } 
            }
            /// <summary>
            /// Returns a single blank when there are no quality details or they have no
            /// ResponsibleParty.
            /// </summary>
            public string OrganisationName
            { 
                get 
                {
                    string OrgName = " ";
                    if (qualitaetsangaben != null)
                    {
                        if (qualitaetsangaben.ResponsibleParty != null)
                        {
                            OrgName = qualitaetsangaben.ResponsibleParty;
                        }
                    }
                    return OrgName;
                }
                set
                {
                    CheckQ2D();
                    qualitaetsangaben.SetResponsibleParty(value);
                    Console.WriteLine("PO " + value +"!"+OrganisationName+"§");
                } 
            }

            /// <summary>
            /// Lazily creates the quality details with the short name Q2D and the XML name
            /// qualitaetsangaben, and adds them to _AlleAttribute only on creation, so repeated
            /// setter calls do not register them twice.
            /// </summary>
            private void CheckQ2D()
            {
                if (qualitaetsangaben == null)
                {
                    qualitaetsangaben = new AX_DQPunktort();
                    qualitaetsangaben.KurzBezeichnung = "Q2D";
                    qualitaetsangaben.xmlBezeichnung = "qualitaetsangaben";
                    _AlleAttribute.Add(qualitaetsangaben);
                }
            }

            /// <summary>
            /// Returns four blanks when the status object or its key is null. The setter recreates
            /// the status object if it was set to null.
            /// </summary>
            public string KST
            {
                get
                {
                    string KST = "    ";
                    if (koordinatenstatus != null)
                    {
                        if (koordinatenstatus.Schlüssel != null)
                        {
                            KST = koordinatenstatus.Schlüssel;
                        }
                    }
                    return KST;
                }
                set
                {
                    if (koordinatenstatus == null)
                    {
                        koordinatenstatus = new AX_Koordinatenstatus_Punktort();
                    }

                    koordinatenstatus.Schlüssel = value;
                }
            }

            /// <summary>
            /// Returns an empty string when there is no note or no note text. The setter creates
            /// the attribute with the short name HIN on first use and afterwards only replaces its
            /// text.
            /// </summary>
            public string HIN
            {
                
                get
                {
                    string HIN = "";
                    if (hinweise != null)
                    {
                        if (hinweise.Text != null)
                        {
                            HIN = hinweise.Text;
                        }
                    }
                    return HIN;
                }
                set
                {
                    if (hinweise == null)
                    {
                        hinweise = gml_Object.GetFM_NAS_StringAttribut(value, "hinweise", "HIN");
                    }
                    else
                    {
                        hinweise.Text = value;
                    }

                }
            }
            IFM_NAS_BooleanAttribut kartendarstellung { get; set; }
            /// <summary>
            /// Both accessors create the attribute first, so reading this property on an object
            /// without kartendarstellung adds a default one.
            /// </summary>
            public bool MitKartendarstellung
            {
                get
                {
                    CreateKartenDarstellung();
                    return kartendarstellung.Wert;
                }
                set
                {
                    CreateKartenDarstellung();
                    kartendarstellung.Wert = value;
                }
            }

            /// <summary>
            /// Creates the attribute with the value "TRUE" only when it is missing, and registers
            /// it in _AlleAttribute.
            /// </summary>
            private void CreateKartenDarstellung()
            {
                if (kartendarstellung == null)
                {
                    kartendarstellung = gml_Object.GetFM_NAS_BooleanAttribut("TRUE", "kartendarstellung", "KDS");
                    _AlleAttribute.Add(kartendarstellung);
                }
            }

            /// <summary>
            /// Read-only. Returns null when there are no quality details or no
            /// vertrauenswuerdigkeit, otherwise that object's key.
            /// </summary>
            public string VWL
            {
                get 
                {
                    string vwl = null;
                    if (qualitaetsangaben != null)
                    {
                        if (qualitaetsangaben.vertrauenswuerdigkeit != null)
                        {
                            if (qualitaetsangaben.vertrauenswuerdigkeit != null)
                            {
                                vwl = qualitaetsangaben.vertrauenswuerdigkeit.Schlüssel;
                            }
                        }
                    }
                    return vwl;
                }
            }

            #region o koordinatenstatus

            /// <summary>
            /// The setter casts to AX_Koordinatenstatus_Punktort, so assigning any other
            /// implementation throws InvalidCastException; null passes through the cast.
            /// </summary>
            public IFM_NAS_SchlüsselWerte koordinatenstatus
            {
                get { return _koordinatenstatus; }
                set { _koordinatenstatus = (AX_Koordinatenstatus_Punktort)value; }
            }
            protected AX_Koordinatenstatus_Punktort _koordinatenstatus;

            #endregion

            #region o LG 

            /// <summary>
            /// Write-only mapping from a code to GST and herkunft. GST is set before herkunft. For
            /// example, "2" gives GST "2200" and herkunft "1000". An unlisted value such as "5" is
            /// stored as "0" with GST blank and herkunft "9998". Both setters go through CheckQ2D,
            /// so quality details exist afterwards.
            /// </summary>
            public string Lagegenauigkeit
            {
                set
                {
                    _LG = value;
                    switch (_LG)
                    {
                        case "H": GST = "2000"; herkunft = "1000"; break;
                        case "1": GST = "2100"; herkunft = "1000"; break;
                        case "2": GST = "2200"; herkunft = "1000"; break;
                        case "3": GST = "2300"; herkunft = "1000"; break;
                        case "0": GST = "    "; herkunft = "9998"; break;
                        case "7": GST = "    "; herkunft = "4210"; break; //Keine weiteren Herkunftsangaben bekannt
                        case "8": GST = "    "; herkunft = "4220"; break; //Mit genäherten Koordinaten / Skizze
                        case "9": GST = "    "; herkunft = "4240"; break; //Ohne Werte
                        default: GST = "    "; herkunft = "9998"; _LG = "0"; break;
                    }
                }
            }
            protected string _LG;
            #endregion

            #region Wegen Schnittstelle zu NRW GCPoint

            public Igml_point Point { get { return Position.Point; } }

            protected IAX_Punkte Punktobjekt;

            /// <summary>
            /// When no point exists, creates one and gives it the id "POS" followed by _ID_Static.
            /// Otherwise it only moves the existing point and keeps its id. After the default
            /// constructor a point already exists, so the second branch applies.
            /// </summary>
            public void SetzeRechtsHoch(double rechts, double hoch)
            {
                if (Position.Point == null)
                {
                    Position.Point = new gml_point(rechts, hoch);

                    Position.Point.id = "POS" + _ID_Static;
                }
                else
                {
                    Position.Point.Rechts = rechts;
                    Position.Point.Hoch = hoch;
                }
            }

            /// <summary>
            /// This and the following coordinate accessors dereference Position.Point directly, so
            /// they need a point to exist, as created by the leer constructor or by
            /// SetzeRechtsHoch.
            /// </summary>
            public double Rechts
            {
                get { return Position.Point.Rechts; }
                set { Position.Point.Rechts = value; }
            }
            public double RechtsFix
            {
                get { return Position.Point.RechtsFix; }
            }
            public string RechtsStringMitPunkt
            {
                get { return Position.Point.RechtsStringMitPunkt; }
            }
            public double Hoch
            {
                get { return Position.Point.Hoch; }
                set { Position.Point.Hoch = value; }
            }
            public double HochFix
            {
                get { return Position.Point.HochFix; }
            }
            public string HochStringMitPunkt
            {
                get { return Position.Point.HochStringMitPunkt; }
            }
            /// <summary>
            /// Clears _istTeilVon so that po, keyed by its id, is the only entry, and keeps po for
            /// the istTeilVon reference written in Write_XML1.
            /// </summary>
            public void SetPunktObjekt(IAX_Punkte po)
            {
                _istTeilVon.Clear();
                _istTeilVon.Add(po.id, po);
                Punktobjekt = po;
            }
            #endregion

            #endregion

            #region Write_XML

            /// <summary>
            /// The four parts are written in a fixed sequence: base with istTeilVon and position, then
            /// kartendarstellung and koordinatenstatus, then the check date and notes, then quality
            /// details. Changing this sequence changes the element order in the output.
            /// </summary>
            public override void Write_XML(StringBuilder xml_out, string tabs)
            {
                Write_XML1(xml_out, tabs);

                Write_XML2(xml_out, tabs);

                Write_XML3(xml_out, tabs);

                Write_XML4(xml_out, tabs);
            }

            /// <summary>
            /// Writes the base part first and then, only when the static flag is set, an extra
            /// istTeilVon element that references the point object by its PKN.
            /// </summary>
            public void Write_XML1(StringBuilder xml_out, string tabs)
            {
                base.Write_XML(xml_out, tabs);
                if (IstTeilVonÜberPunktkennung)
                {
                    xml_out.Append(tabs + "<istTeilVon xlink:href=\"urn:oid:");
                    xml_out.Append(Punktobjekt.PKN);
                    xml_out.AppendLine("\"/>");
                }
            }

            public void Write_XML2(StringBuilder xml_out, string tabs)
            {
                // The position itself is written by the base (AX_FM_BasisGeometrieobjekt) in
                // Write_XML1.
                if (kartendarstellung != null) { kartendarstellung.Write_XML(xml_out, tabs); }
                // koordinatenstatus is dereferenced without a null check; it exists from
                // Initialize unless it was explicitly set to null. It is written only when
                // IsSchlüssel is true.
                if (koordinatenstatus.IsSchlüssel) { koordinatenstatus.Write_XML(xml_out, tabs); }
            }

            /// <summary>
            /// The check date and the notes are written only when SollAusgabe returns true. Each is
            /// skipped when it is null.
            /// </summary>
            public void Write_XML3(StringBuilder xml_out, string tabs)
            {
                if (SollAusgabe())
                {
                    if (ueberpruefungsdatum != null) { ueberpruefungsdatum.Write_XML(xml_out, tabs); }
                    if (hinweise != null) { hinweise.Write_XML(xml_out, tabs); }
                }
            }

            public void Write_XML4(StringBuilder xml_out, string tabs)
            {
                // Nothing is written unless the quality details were parsed or created through
                // CheckQ2D.
                if (qualitaetsangaben != null) { qualitaetsangaben.Write_XML(xml_out, tabs); }
            }

            #endregion

        }

        /// <summary>
        /// Coordinate status key attribute with the XML name koordinatenstatus and the short name
        /// KST. All instances point InterneListe at the one static Liste, so its permitted values
        /// are shared.
        /// </summary>
        public sealed class AX_Koordinatenstatus_Punktort : FM_NAS_SchlüsselWerte
        {
            /// <summary>
            /// The default key is four blanks, the same value that KST returns when no status is
            /// set.
            /// </summary>
            public AX_Koordinatenstatus_Punktort() : this("    ") { }
            private AX_Koordinatenstatus_Punktort(string schlüssel)
                : base(schlüssel, "koordinatenstatus", "KST")
            {
                InterneListe = Liste;
            }

            private static IFM_NAS_SchlüsselWerte_WerteListe Liste =
                FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            /// <summary>
            /// Fills the shared list once, before first use, with four keys. Two of them carry an
            /// additional explanatory text.
            /// </summary>
            static AX_Koordinatenstatus_Punktort()
            {
                Liste.Add("1000", "Amtliche Koordinaten bzw. amtliche Höhe", "Gültiger Wert in einem amtlichen Bezugssystem");
                Liste.Add("2000", "Weitere gültige Koordinaten bzw. weitere gültige Höhe", "Nicht in einem amtlichen Bezugssystem");
                Liste.Add("3000", "Vorläufige Koordinaten bzw. vorläufige Höhe");
                Liste.Add("5000", "Historische (nicht mehr gültige) Koordinaten bzw. Höhe	");
            }
        }

    }
}
