/*
 * Base for signatures: it holds the name and writes it, together with the signature type, as the
 * first two elements inside a signature's XML. On reading, Name is stored, and SignaturTyp is read
 * and discarded, because the type written comes from the virtual property; any other name goes on
 * to gml_Object. ALKIS_Signatur_Test is a bare concrete subclass of the abstract ALKIS_Signatur
 * that the test fixture needs.
 */
using System.Text;
using System.Xml;

using PelroTro;
using PelroTro.CadBase;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

public class ALKIS_SignaturAbstract : gml_Object, SignaturToXMLInterface, IALKIS_SignaturAbstract

    {
        #region DEF: FELDER
        protected string _Name;
        #endregion

        #region DEF:KONSTRUKTOREN
        internal ALKIS_SignaturAbstract() : base()
        {
        }

        #endregion

        #region DEF:EIGENSCHAFTEN
        #region DEF:Signatur
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }


        #endregion
        #endregion

        #region DEF:AKTIONEN

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {
                case "Name":
                    Name = xmlR.ReadElementContentAsString();
                    break;
                case "SignaturTyp":
                    xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        /// <summary>
        /// Returns NotDefined unless a subclass overrides it; GetXml writes this value, never a
        /// type read from XML.
        /// </summary>
        public virtual ALKIS_SignaturTyp SignaturTyp
        {
            get { return ALKIS_SignaturTyp.NotDefined; }
        }
        #endregion
        #region DEF:Signatur

        public virtual void GetXml(StringBuilder sb)
        {
            sb.AppendLine("<Name>" + System.Security.SecurityElement.Escape(Name) + "</Name>");
            sb.AppendLine("<SignaturTyp>" + SignaturTyp.ToString() + "</SignaturTyp>");
        }

        #endregion

    }


public class ALKIS_Signatur_Test : ALKIS_Signatur

    {
        #region DEF: KONSTRUKTOREN

        public ALKIS_Signatur_Test(string Name, string Beschreibung) : base(Name, Beschreibung)
        {
        }
        #endregion
    }
