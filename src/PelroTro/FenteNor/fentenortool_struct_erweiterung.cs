/*
 * Describes ALKIS signatures and their drawing elements with interfaces and enums only, so all
 * behavior lives in implementers. Area, line, hatch, symbol and text signatures each combine
 * IALKIS_Signatur with IALKIS_SignaturAbstract and add their own element or properties.
 * IALKIS_SignaturDefinitionen is the entry point: callers look signatures up by name, and text
 * signatures can also be created there.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    public interface IALKIS_Strichart
    {
        List<object> ACAD_Muster { get; set; }

        string Name { get; set; }
    }

    /// <summary>
    /// Abgeschnitten has value 0, so an unset field of this enum reads as Abgeschnitten, and Spitz
    /// below works the same way.
    /// </summary>
    public enum ALKIS_Linienabschluss
    {
        Abgeschnitten, Rund
    }
    public enum ALKIS_Linienscheitel
    {
        Spitz, Rund
    }


    public interface IALKIS_Signatur_ElementBase
    {
        ALKIS_Linienabschluss Linienabschluss { get; set; }

        string Linienfarbe { get; set; }

        /// <summary>
        /// Get-only, unlike the neighboring members, so plot style names cannot be assigned through
        /// this interface.
        /// </summary>
        string LinienPlotstyleName { get; }

        string LinienPlotstyleNameWeiß { get; }

        ALKIS_Linienscheitel Linienscheitel { get; set; }

        IALKIS_Strichart Strichart  { get; set; }

        int Strichstärke { get; set; }

    }

    public interface IALKIS_Signatur_Flächenelement : IALKIS_Signatur_ElementBase
    {
        string Flächenfarbe { get; set; }

    }

    /// <summary>
    /// Offers only Add and Count, so elements cannot be removed or enumerated through this
    /// interface.
    /// </summary>
    public interface IALKIS_Darstellungselemente
    {
        int Count { get; }

        void Add(IALKIS_Signatur_ElementBase element);
    }

    public interface IALKIS_SignaturDefinitionen
    {
        /// <summary>
        /// Each ValueCollection is a live view of a name-keyed dictionary, so it reflects later
        /// additions and exposes the values without their keys.
        /// </summary>
        Dictionary<string, IALKIS_Symbolsignatur>.ValueCollection SymbolSignaturen { get; }

        Dictionary<string, IALKIS_SchriftSignatur>.ValueCollection SchriftSignaturen { get; }

        Dictionary<string, IALKIS_Liniensignatur>.ValueCollection AlleLinienSignaturen { get; }

        IALKIS_SchriftSignatur CreateSchriftSignatur(string name, int darstellungspriorität, string schriftart, string schriftstil, double schriftgrad, string schriftfarbe, string freistellung);

        /// <summary>
        /// Returns the shared base type, so callers tell area, line and other kinds apart through
        /// SignaturTyp.
        /// </summary>
        IALKIS_SignaturAbstract GetPositionierung(string name);

        IALKIS_Flächensignatur GetFlächenSignatur(string name);

        /// <summary>
        /// Presence check paired with GetLinienSignatur, and only line and text signatures have
        /// such a check here.
        /// </summary>
        bool EnthältLinienSignatur(string name);

        IALKIS_Liniensignatur GetLinienSignatur(string name);

        IALKIS_Schraffur GetSchraffur(string name);

        IALKIS_Symbolsignatur GetSymbolSignatur(string name);

        bool EnthältSchriftSignatur(string name);

        IALKIS_SchriftSignatur GetSchriftSignatur(string Name);

        string KorrigiereSchriftsignaturName(string name);
    }

    public interface IALKIS_Flächensignatur : IALKIS_Signatur, IALKIS_SignaturAbstract
    {
        IALKIS_Signatur_Flächenelement Flächenelement { get; }

    }

    public interface IALKIS_Liniensignatur : IALKIS_Signatur, IALKIS_SignaturAbstract
    {
        IALKIS_Signatur_Linienzug Linienelement { get; }

    }

    public interface IALKIS_Schraffur : IALKIS_Signatur, IALKIS_SignaturAbstract
    {
        System.Collections.Generic.List<HatchPatternDefinitionLine> DefinitionLines { get; set; }

        bool IsSchraffur { get; }

        IALKIS_Signatur_Linienzug Linienelement { get; }

    }

    public interface IALKIS_Symbolsignatur : IALKIS_Signatur, IALKIS_SignaturAbstract
    {
        string BlockName { get; }

    }

    public interface IALKIS_SchriftSignatur : IALKIS_Signatur, IALKIS_SignaturAbstract
    {
        bool Fett { get; }
        bool Großbuchstaben { get; }
        bool Kursiv { get; }
        string Schriftart { get; }
        string Schriftfarbe { get; }
        double Schrifthöhe { get; }
        bool Unterstrichen { get; }
    }
}
