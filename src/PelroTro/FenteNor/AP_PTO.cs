/*
 * Point text object whose position is a single point. A new empty instance gets its point position
 * at construction, while one built from XML gets it from parsing. SetzeRechtsHoch creates or
 * updates that point, and the coordinate getters read it directly. Visitors are dispatched through
 * their IAP_PTO overload.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Punktförmiges Textobjekt (Beschriftung an einem Punkt). </summary>
    public class AP_PTO : AP_TPO, IAP_PTO
    {
        public AP_PTO() : this(true)
        {
        }

        /// <summary> Ein neuer Text bekommt eine Punktposition, SetzeRechtsHoch füllt sie. </summary>
        public AP_PTO(bool leer) : base(leer)
        {
            // Only empty objects get a position here; when reading XML, leer is false and the
            // position is left to the parsed data.
            if (leer)
            {
                Position = new adv_Position(gml_PositionType.Point);
                Position.Besitzer = this;
            }
        }

        public AP_PTO(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AP_PTO", xmlR);
        }

        public override string Objektart { get { return "02341"; } }

        public void SetzeRechtsHoch(double rechts, double hoch)
        {
            if (Position == null)
            {
                Position = new adv_Position(gml_PositionType.Point);
                Position.Besitzer = this;
            }
            if (Position.Point == null)
                Position.Point = new gml_point(rechts, hoch);
            else
            {
                Position.Point.Rechts = rechts;
                Position.Point.Hoch = hoch;
            }
        }

        /// <summary>
        /// These getters require a point position and throw NullReferenceException if Position or
        /// its Point is null.
        /// </summary>
        public double Rechts { get { return Position.Point.Rechts; } }

        public string RechtsStringMitPunkt { get { return Position.Point.RechtsStringMitPunkt; } }

        public double Hoch { get { return Position.Point.Hoch; } }

        public string HochStringMitPunkt { get { return Position.Point.HochStringMitPunkt; } }

        public override void Accept(IPresentationFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit((IAP_PTO)this);
        }
    }
}
