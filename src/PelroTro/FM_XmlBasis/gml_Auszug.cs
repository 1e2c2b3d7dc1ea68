/*
 * Abstract base for readers of a GML extract. It holds the extract's bounding box and its standard
 * coordinate system. LeseBestand and AbschlussAktion are hooks that return false and 0 unless a
 * subclass overrides them.
 */
using System.Xml;
using System.Windows.Forms;

namespace PelroTro.FM_XmlBasis {
    public abstract class gml_Auszug : Igml_Auszug {

        #region protected Properties

        /// <summary>
        /// Nothing in this class assigns BoundedBy, so a subclass must set it before the four
        /// boundedBy properties are used.
        /// </summary>
        protected gml_boundedBy BoundedBy { get; set; }

        #endregion

        #region public Properties

        /// <summary>
        /// These four accessors read and write BoundedBy directly and throw NullReferenceException
        /// while it is null.
        /// </summary>
        public double boundedByLinks
        {
            get { return BoundedBy.Links; }
            set { BoundedBy.Links = value; }
        }

        public double boundedByRechts
        {
            get { return BoundedBy.Rechts; }
            set { BoundedBy.Rechts = value; }
        }

        public double boundedByUnten
        {
            get { return BoundedBy.Unten; }
            set { BoundedBy.Unten = value; }
        }

        public double boundedByOben
        {
            get { return BoundedBy.Oben; }
            set { BoundedBy.Oben = value; }
        }

        /// <summary>
        /// Unlike the accessors, this checks for null and reports false when no box is set.
        /// </summary>
        public bool IsboundedBy
        {
            get
            {
                bool isValid = false;

                if (BoundedBy != null) {
                    isValid = BoundedBy.IsValid;
                }

                return isValid;
            }
        }

        public string StandardKoordinatenSystem{ get; set; }

        #endregion

        #region public Methods

        /// <summary>
        /// Returns false unless a subclass overrides it.
        /// </summary>
        public virtual bool LeseBestand(XmlReader xmlR, string fileName) {
            return false;
        }

        public virtual int AbschlussAktion() {
            return 0;
        }

        #endregion

        #region Konstruktoren

        protected gml_Auszug() {
        }

        #endregion
    }
}
