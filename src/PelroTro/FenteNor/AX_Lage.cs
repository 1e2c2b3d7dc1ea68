using PelroTro.FM_XmlBasis;
using System.Xml;
using System.Text;



namespace PelroTro.FenteNor
{
    /// <summary>
    /// Base for both kinds of address record. It holds the lagebezeichnung they share.
    /// </summary>
    public abstract class AX_Lage : AA_Objekt
    {
        #region  Deklarationen
        #region Initialisierung aller Klassen Variablen
        public AX_Lagebezeichnung lagebezeichnung { get; set; }
        #endregion Initialisierung aller Klassen Variablen
        #endregion Deklarationen

        #region Konstruktoren
        public AX_Lage()
            : this(true)
        {
        }



        public AX_Lage(bool leer)
            : base(leer)
        {
        }


        public AX_Lage(XmlReader xmlR)
            : this(false)
        {

        }


        #endregion Konstruktoren
        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "lagebezeichnung":
                    // A later lagebezeichnung element replaces an earlier one.
                    lagebezeichnung = new AX_Lagebezeichnung(xmlR, "LBZ");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }







        /// <summary>
        /// Writes the common object data first, then lagebezeichnung, and subclasses append their
        /// own elements after this. lagebezeichnung must not be null here.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);
            lagebezeichnung.Write_XML(xml_out, tabs);
        }
    }
}
