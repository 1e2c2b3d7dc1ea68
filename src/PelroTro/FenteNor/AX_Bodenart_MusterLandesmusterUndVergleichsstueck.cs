/*
 * Holds the soil-type code table for the bodenart value of a sample plot and connects every
 * instance to it. A static constructor fills one shared list of 46 four-digit codes with their
 * descriptions. Each instance starts with a four-space key and points its InterneListe at that
 * list. The owning object later sets the real code from XML through Schlüssel.
 */
using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// bodenart
    /// Bodenart
    /// </summary>
    public sealed class AX_Bodenart_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Every instance shares this list. It is private and only assigned in the static
        /// constructor, so it is built once per process.
        /// </summary>
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste ;
        /// <summary>
        /// The runtime runs this before the first instance is created, so Liste is complete before
        /// any constructor copies it into InterneListe.
        /// </summary>
        static AX_Bodenart_MusterLandesmusterUndVergleichsstueck()
        {
            // The 46 here matches the Add calls below, so adding or removing a code puts this
            // number and its comment out of step. Entries are not in numeric order: 1200 follows
            // 5000, and 7120 follows 7800.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(46); // Enthält 46 Werte
            Liste.Add("1100", "Sand (S)");
            Liste.Add("2100", "Lehmiger Sand (lS)");
            Liste.Add("3100", "Lehm (L)");
            Liste.Add("4100", "Ton (T)");
            Liste.Add("5000", "Moor (Mo)");
            Liste.Add("1200", "Anlehmiger Sand (Sl)");
            Liste.Add("2200", "Stark lehmiger Sand (SL)");
            Liste.Add("3200", "Sandiger Lehm (sL)");
            Liste.Add("4200", "Schwerer Lehm (LT)");
            Liste.Add("6110", "Sand, Moor (SMo)");
            Liste.Add("6120", "Lehmiger Sand, Moor (lSMo)");
            Liste.Add("6130", "Lehm, Moor (LMo)");
            Liste.Add("6140", "Ton, Moor (TMo)");
            Liste.Add("6210", "Moor,Sand (MoS)");
            Liste.Add("6220", "Moor, Lehmiger Sand (MolS)");
            Liste.Add("6230", "Moor, Lehm (MoL)");
            Liste.Add("6240", "Moor, Ton (MoT)");
            Liste.Add("7110", "Sand auf sandigem Lehm (S/sL)");
            Liste.Add("7130", "Sand auf schwerem Lehm (S/LT)");
            Liste.Add("7210", "Anlehmiger Sand auf Lehm (Sl/L)");
            Liste.Add("7220", "Anlehmiger Sand auf schwerem Lehm (Sl/LT)");
            Liste.Add("7230", "Anlehmiger Sand auf Ton (Sl/T)");
            Liste.Add("7310", "Lehmiger Sand auf schwerem Lehm (lS/LT)");
            Liste.Add("7320", "Lehmiger Sand auf Sand (lS/S)");
            Liste.Add("7400", "Stark lehmiger Sand auf Ton (SL/T)");
            Liste.Add("7510", "Ton auf stark lehmigen Sand (T/SL)");
            Liste.Add("7530", "Ton auf anlehmigen Sand (T/Sl)");
            Liste.Add("7610", "Schwerer Lehm auf lehmigen Sand (LT/lS)");
            Liste.Add("7620", "Schwerer Lehm auf anlehmigen Sand (LT/Sl)");
            Liste.Add("7630", "Schwerer Lehm auf Sand (LT/S)");
            Liste.Add("7710", "Lehm auf anlehmigen Sand (L/Sl)");
            Liste.Add("7800", "Sandiger Lehm auf Sand (sL/S)");
            Liste.Add("7120", "Sand auf Lehm (S/L)");
            Liste.Add("7140", "Sand auf Ton (S/T)");
            Liste.Add("7330", "Lehmiger Sand auf Ton (lS/T)");
            Liste.Add("7520", "Ton auf lehmigen Sand (T/lS)");
            Liste.Add("7540", "Ton auf Sand (T/S)");
            Liste.Add("7720", "Lehm auf Sand (L/S)");
            Liste.Add("8110", "Sand auf Moor (S/Mo)");
            Liste.Add("8120", "Lehmiger Sand auf Moor (lS/Mo)");
            Liste.Add("8130", "Lehm auf Moor (L/Mo)");
            Liste.Add("8140", "Ton auf Moor (T/Mo)");
            Liste.Add("8210", "Moor auf Sand (Mo/S)");
            Liste.Add("8220", "Moor auf lehmigen Sand (Mo/lS)");
            Liste.Add("8230", "Moor auf Lehm (Mo/L)");
            Liste.Add("8240", "Moor auf Ton (Mo/T)");
        }

        /// <summary>
        /// Starts with a key of four spaces, which matches none of the codes in the list. The real
        /// code is assigned afterwards through Schlüssel.
        /// </summary>
        public AX_Bodenart_MusterLandesmusterUndVergleichsstueck()
            : this("    ") 
        {
        }
        /// <summary>
        /// Passes the key to the base together with the element name bodenart and the tag KN1.
        /// AnalyseXML of the plot object switches on that same element name.
        /// </summary>
        private AX_Bodenart_MusterLandesmusterUndVergleichsstueck(string schlüssel) 
            : base(schlüssel, "bodenart", "KN1") 
        {
            // Stores a reference to the shared static table, so all instances look up the same
            // entries.
            InterneListe = Liste;
        }
    } // End AX_Bodenart_MusterLandesmusterUndVergleichsstueck.
}
