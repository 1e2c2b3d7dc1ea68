/*
 * Wraps the GML position base with an owner link, so a position can point back to the geometry
 * object it belongs to; constructors pass the position type or an XmlReader straight to the base.
 */
namespace PelroTro.FenteNor
{
    using PelroTro.VelbeTra;
    using System.Windows.Forms;
    using System.Xml;
    public sealed class adv_Position : gml_positionBASE, Iadv_Position
    {
        #region Eigenschaften


        public IAX_FM_BasisGeometrieobjekt Besitzer
        {
            // The explicit cast runs on every read, so a value of another type stored through the
            // base field fails here, not when set.
            get { return (IAX_FM_BasisGeometrieobjekt)m_Besitzer; }
            set { m_Besitzer = value; }
        }

        #endregion Eigenschaften

        #region Konstruktoren

        /// <summary>
        /// Leerer Konstruktor
        /// </summary>
        public adv_Position() : this(gml_PositionType.None)
        {
        }
        /// <summary>
        /// Ein Konstruktor der die 'gml-Darstellung' festlegt
        /// </summary>
        public adv_Position(gml_PositionType gml_PositionType) : base(gml_PositionType)
        {

        }
        /// <summary>
        ///  Konstruktor mit XML-Lesemethode
        /// </summary>
        public adv_Position(XmlReader xmlR) : base(xmlR)
        {
        }

        #endregion
    }

}
