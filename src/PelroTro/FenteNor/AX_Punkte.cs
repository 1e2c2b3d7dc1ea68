/*
 * Abstract base for points that holds the point identifier, the responsible office, the relative
 * height, other properties, and all point locations. The locations are stored in a sorted list
 * keyed by coordinate system and id. A cursor made of m_PunktortIndex and AktuellerPunktort walks
 * through them: SetzeErstenPunktort starts a search, SetzeNächstenPunktort continues after the
 * last hit, and SetzeCrs switches the current location without moving the cursor. Reading and
 * writing handle the three single attributes and pass the rest to AA_Objekt.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Punkte (Grenz-, Netz-, besondere Punkte): Punktkennung, zuständige Stelle,
    /// relative Höhe und die Punktorte in den Koordinatensystemen.
    /// </summary>
    public abstract class AX_Punkte : AA_Objekt, IAX_Punkte
    {
        /// <summary>
        /// These are backing fields for the virtual Abmarkung and BemerkungZurAbmarkung properties,
        /// which subclasses may override.
        /// </summary>
        private string m_Abmarkung;
        private string m_BemerkungZurAbmarkung;

        /// <summary> Stelle des aktuellen Punktorts in AllePunktorte. </summary>
        private int m_PunktortIndex = -1;

        /// <summary>
        /// Keys have the form crs + "|" + id, and the list keeps its entries sorted by that key.
        /// Search order is therefore key order, not insertion order.
        /// </summary>
        public SortedList<string, IAX_Punktort> AllePunktorte { get; set; }

        public IFM_NAS_StringAttribut punktkennung { get; set; }

        public AX_Dienststelle_Schluessel zustaendigeStelle { get; set; }

        public IFM_NAS_RealAttribut relativeHoehe { get; set; }

        public List<IFM_NAS_StringAttribut> sonstigeEigenschaften { get; set; }

        public IAX_Punktort AktuellerPunktort { get; set; }

        protected AX_Punkte() : this(true)
        {
        }

        protected AX_Punkte(bool leer) : base(leer)
        {
            // Both collections are created in every construction path, so they are never null
            // unless a caller assigns null.
            AllePunktorte = new SortedList<string, IAX_Punktort>();
            sonstigeEigenschaften = new List<IFM_NAS_StringAttribut>();
        }

        /// <summary>
        /// The default is three spaces; subclasses may return their own code.
        /// </summary>
        public virtual string KurzBezeichnung3Stellig { get { return "   "; } }

        public virtual string Abmarkung
        {
            get { return m_Abmarkung; }
            set { m_Abmarkung = value; }
        }

        public virtual string BemerkungZurAbmarkung
        {
            get { return m_BemerkungZurAbmarkung; }
            set { m_BemerkungZurAbmarkung = value; }
        }

        /// <summary> Die Punktkennung als Text. </summary>
        public string PKN
        {
            get { return punktkennung == null ? null : punktkennung.Text; }
            set
            {
                // The first assignment creates the attribute and registers it in _AlleAttribute.
                // Later assignments only change its text, so it is never registered twice.
                if (punktkennung == null)
                {
                    punktkennung = gml_Object.GetFM_NAS_StringAttribut(value, "punktkennung", "PKN");
                    _AlleAttribute.Add(punktkennung);
                }
                else
                    punktkennung.Text = value;
            }
        }

        /// <summary> Vermarkt sind Punkte mit einer Marke außer "ohne Marke" (9500), "ausgesetzt" (9600) und "unbekannt" (9998). </summary>
        public bool HatVermarkung
        {
            get
            {
                string marke = Abmarkung;
                // Null or blank marks and the three listed keys give false. Any other string gives
                // true.
                return !string.IsNullOrWhiteSpace(marke) && marke != "9500" && marke != "9600" && marke != "9998";
            }
        }

        /// <summary> Der Wert der sonstigen Eigenschaft "Kennung:Wert", z. B. "BEM" in "BEM:20011015". </summary>
        public string HoleSonstigeEigenschaft(string kennung)
        {
            // The first property whose text starts with the identifier and a colon wins, and
            // entries with null text are skipped.
            foreach (IFM_NAS_StringAttribut eigenschaft in sonstigeEigenschaften)
            {
                string text = eigenschaft == null ? null : eigenschaft.Text;
                if (text != null && text.StartsWith(kennung + ":"))
                    return text.Substring(kennung.Length).TrimStart(':');
            }
            return null;
        }

        #region Punktorte

        /// <summary>
        /// This clears the locations and resets the cursor, so a following SetzeNächstenPunktort
        /// starts again at index 0.
        /// </summary>
        public void ResetPunktorte()
        {
            AllePunktorte.Clear();
            AktuellerPunktort = null;
            m_PunktortIndex = -1;
        }

        /// <summary> Nimmt den Punktort auf (ein Ort je Koordinatensystem und Id) und macht diesen Punkt zu seinem Punktobjekt. </summary>
        public virtual void SetPunktOrt(IAX_Punktort punktort)
        {
            // A location with the same coordinate system and id replaces the previous one. Storing
            // a location also links it back to this point.
            AllePunktorte[punktort.crs + "|" + punktort.id] = punktort;
            punktort.SetPunktObjekt(this);
        }

        private static bool Passt(IAX_Punktort punktort, string crs, string koordinatenstatus)
        {
            // A null crs or coordinate status matches any value, so SetzeErstenPunktort(null)
            // picks the first location in key order.
            if (crs != null && punktort.crs != crs)
                return false;
            return koordinatenstatus == null || punktort.KST == koordinatenstatus;
        }

        private bool SucheAb(int start, string crs, string koordinatenstatus)
        {
            // The search runs from start to the end of the list. On the first match it moves the
            // cursor there and makes that location the current one.
            for (int i = start; i < AllePunktorte.Count; i++)
            {
                if (Passt(AllePunktorte.Values[i], crs, koordinatenstatus))
                {
                    m_PunktortIndex = i;
                    AktuellerPunktort = AllePunktorte.Values[i];
                    return true;
                }
            }
            // When nothing matches, the index moves past the end, so further SetzeNächstenPunktort
            // calls return false until a new first search. AktuellerPunktort keeps its old value.
            m_PunktortIndex = AllePunktorte.Count;
            return false;
        }

        public bool SetzeErstenPunktort(string crs)
        {
            return SucheAb(0, crs, null);
        }

        public bool SetzeErstenPunktort(string crs, string koordinatenstatus)
        {
            return SucheAb(0, crs, koordinatenstatus);
        }

        public bool SetzeNächstenPunktort(string crs)
        {
            // The search continues after the last hit. With the initial index of -1 it starts at
            // 0, the same as a first search.
            return SucheAb(m_PunktortIndex + 1, crs, null);
        }

        public bool SetzeNächstenPunktort(string crs, string koordinatenstatus)
        {
            return SucheAb(m_PunktortIndex + 1, crs, koordinatenstatus);
        }

        /// <summary>
        /// Wechselt auf den ersten Punktort im Koordinatensystem crs, falls es einen gibt; die
        /// Stelle, an der SetzeNächstenPunktort weitersucht, bleibt.
        /// </summary>
        public virtual bool SetzeCrs(string crs)
        {
            // This checks only the coordinate system, not the status, and leaves m_PunktortIndex
            // alone. AktuellerPunktort is unchanged when no location matches.
            for (int i = 0; i < AllePunktorte.Count; i++)
            {
                if (AllePunktorte.Values[i].crs == crs)
                {
                    AktuellerPunktort = AllePunktorte.Values[i];
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region XML

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "punktkennung":
                    punktkennung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PKN");
                    _AlleAttribute.Add(punktkennung);
                    break;
                case "zustaendigeStelle":
                    zustaendigeStelle = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    _AlleAttribute.Add(zustaendigeStelle);
                    break;
                case "relativeHoehe":
                    relativeHoehe = gml_Object.GetFM_NAS_RealAttribut(xmlR, "RHO");
                    _AlleAttribute.Add(relativeHoehe);
                    break;
                default:
                    // All other elements go to AA_Objekt, so the inherited fields are still read.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> Die Punktkennung wird immer geschrieben, die zuständige Stelle nicht in der NAS-Erhebung NRW. </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The base content comes first, then the point identifier, then the responsible
            // office.
            base.Write_XML(xml_out, tabs);
            if (punktkennung != null)
                punktkennung.Write_XML(xml_out, tabs);
            // The responsible office is written only when SollAusgabe returns true and the office
            // was read.
            if (SollAusgabe() && zustaendigeStelle != null)
                zustaendigeStelle.Write_XML(xml_out, tabs);
        }

        #endregion
    }
}
