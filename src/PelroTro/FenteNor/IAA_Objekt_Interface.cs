/*
 * Declares IAA_Objekt, the interface that IAX_FM_BasisGeometrieobjekt, IAX_Punkte and IAX_Comment
 * extend, together with the lifetime interval it carries. An object points to its presentation
 * objects through AP_PPO and AP_PTOs, and those point back through IAP_GPO.AA_O and
 * dientZurDarstellungVon. Nothing in the interface keeps both directions consistent, so the
 * implementation has to keep them in step.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.FenteNor
{
    public interface IAA_Lebenszeitintervall
    {
        string beginnt { get; set; }
        string endet { get; set; }

        string getIdForm();

        void Write_XML(StringBuilder xml_out, string tabs);
    }

    public interface IAA_Objekt : Igml_Object
    {
        bool HasGeometry { get; }

        string Basis_LayerRing { get; }

        string LayerRing { get; }

        bool IsOverlapCandidate(ISimpleBoundingBox BoundingBox);

        void Write_XML(StringBuilder xml_out, string tabs);

        Fortführungsart FortführungsArt { get; set; }

        string Anlass { get; set; }

        IFM_NAS_Relation istTeilVon { get; }

        /// <summary>
        /// The interval stores beginnt and endet as strings, while lebenszeitBeginnt and
        /// lebenszeitEndet are DateTime values; nothing here ties the two representations together.
        /// </summary>
        IAA_Lebenszeitintervall lebenszeitintervall { get; set; }

        DateTime lebenszeitBeginnt { get; set; }

        DateTime lebenszeitEndet { get; set; }

        bool AP_DarstellungWurdeBereitsAngewandt { get; set; }

        IAA_Objekt AP_Darstellung { get; set; }

        string FirstModellName { get; }

        string Objektart { get; }

        string Objektartengruppe { get; }

        bool IsPpoSignatur { get; }

        PPO_Signatur GetPpoSignatur(string Art);

        bool IsPtoSignatur { get; }

        PTO_Signatur GetPtoSignatur(string Art);

        string DefaultPtoArt { get; }

        bool IsPunktSignatur { get; }

        string PunktSignatur { get; }

        bool Hat_AP_PPO { get; set; }

        IAP_PPO AP_PPO { get; set; }

        Dictionary<string, IAP_PTO> AP_PTOs { get; }

        bool Hat_AP_PTO { get; set; }

        int ZahlDerAttribute { get; }

        /// <summary>
        /// AP_PTOs has no setter, and RegisterAP_PTO is the interface's member for adding an entry,
        /// with the dictionary key chosen by the implementation; Hat_AP_PTO is set separately and
        /// is not bound to the dictionary's count.
        /// </summary>
        void RegisterAP_PTO(IAP_PTO pto);
    }
}
