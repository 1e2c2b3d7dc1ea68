using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Qualitätsangaben der Punktorte, die in der NAS-Erhebung NRW (AusgabeArt NasErhNrw)
    /// nur zum Teil geschrieben werden.
    /// </summary>
    public abstract class FM_NAS_NRW_Base : FM_NAS_AttributBase
    {
        protected FM_NAS_NRW_Base()
        {
        }

        protected FM_NAS_NRW_Base(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
        }

        protected FM_NAS_NRW_Base(string text, string xmlBezeichnung, string kurzbezeichnung) : base(text, xmlBezeichnung, kurzbezeichnung)
        {
        }

        /// <summary> false in der NAS-Erhebung NRW. </summary>
        public static bool SollAusgabe()
        {
            return AA_Objekt.SollAusgabe();
        }

        /// <summary> Vertrauenswürdigkeit und Lagezuverlässigkeit entfallen in der NAS-Erhebung NRW. </summary>
        protected static bool SollAusgabeLZV()
        {
            return FM_AA_XmlBase.AusgabeArt != AA_ObjektAusgabeArt.NasErhNrw;
        }

        public override void Write_XML(StringBuilder xml_out, int tabs)
        {
            Write_XML(xml_out, "".PadLeft(tabs, '\t'));
        }
    }
}
