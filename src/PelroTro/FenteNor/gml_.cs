/*
 * Shared base for GML geometry elements. It holds id, coordinate system and dimension, writes them
 * as attributes, and provides static helpers that split tokens and format and parse coordinates.
 * Static state is shared by every instance: a counter that hands out generated ids, a default
 * coordinate system copied into each new object, and the set of messages already reported.
 * __Initialize resets all three, so generated ids restart at gml1 and earlier messages are
 * reported again. Subclasses read their attributes with ReadAttributes_id_srsName and write them
 * with WriteXml_id_crs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;

namespace PelroTro.FenteNor
{

    public abstract class gml_ : FM_AA_XmlBase, Igml_
    {
        /// <summary>
        /// Incremented by each parameterless construction; the first object gets the id gml1, the
        /// next gml2.
        /// </summary>
        public static int _ID_Static = 0;

        public string crs
        {
            // Setting crs also rebuilds fullcrs from the fixed URN prefix, so a full name read
            // from input must be assigned to fullcrs after crs.
            set
            {
                _crs = value;
                fullcrs = "urn:adv:crs:" + value;
            }
            get
            { return _crs; }

        }
        internal string _crs { set; get; }
        internal string fullcrs { set; get; }
        public string srsDimension
        {
            set { _srsDimension = value; }
            get { return _srsDimension; }

        }
        internal string _srsDimension { set; get; }
        public string id { set; get; }

        /// <summary>
        /// Captured once when the type is initialized, so RVal does not follow a later change of
        /// the current culture.
        /// </summary>
        internal static string DecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        /// <summary>
        /// Default coordinate system that Initialize copies into crs for each new object;
        /// __Initialize sets it back to null.
        /// </summary>
        public static string VorgabeKoordinatenSystem;

        /// <summary>
        /// Messages already reported, keyed by their text, so each distinct message is output once
        /// until __Initialize clears the set.
        /// </summary>
        protected static Dictionary<string, string> Messages;
        protected static DelegateNAS_Utility_SchreibeMeldungCallback _DNUSM;

        public abstract ISimpleBoundingBox BoundingBox
        {
            get;
        }

        public static DelegateNAS_Utility_SchreibeMeldungCallback Delegate_SchreibeMeldung
        {
            set { _DNUSM = value; }
        }

        static gml_()
        {
            __Initialize();
        }

        // Abweichend zu Constructor
        internal static void __Initialize()
        {
            _ID_Static = 0;
            Messages = new Dictionary<string, string>();
            VorgabeKoordinatenSystem = null;
        }
        /// <summary>
        /// Generiert eine neue GML-Klasse.
        /// </summary>
        public gml_()
            : base()
        {
            _ID_Static++;
            id = "gml" + _ID_Static.ToString();
            Initialize();
        }

        public gml_(string id)
        {
            this.id = id;
            Initialize();
        }
        public gml_(XmlReader xmlR)
        {
            // Takes no number from the counter; the id stays null until ReadAttributes_id_srsName
            // finds one.
            Initialize();
        }

        internal static string[] getAttributeTokens(string innertext)
        {
            return innertext.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
        }

        internal static string[] getPosTokens(string innertext)
        {
            return innertext.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static string getIdFromInnerText(string innertext)
        {
            string[] strarr = getAttributeTokens(innertext);
            // Returns the last colon-separated token; for example, 'a:b:c' gives 'c'. Text made
            // only of colons leaves an empty array, and indexing it throws.
            return strarr[strarr.Length - 1];

        }
        internal void Initialize()
        {
            // Goes through the crs setter, so fullcrs is set as well. With no default, crs is null
            // and WriteXml_id_crs then omits srsName.
            this.crs = VorgabeKoordinatenSystem;
        }

        internal void ReadAttributes_id_srsName(XmlReader xmlR)
        {
            // gml:id takes precedence; gmlx:id is consulted only when gml:id is absent.
            string xid = GetIdFromAttributeId("gml:id", xmlR);
            if (xid != null)
            {
                this.id = xid;
            }
            else
            {
                xid = GetIdFromAttributeId("gmlx:id", xmlR);
                if (xid != null)
                {
                    this.id = xid;
                }
            }

            string xcrs = GetIdFromAttributeId("srsName", xmlR);
            if (xcrs != null)
            {
                this.crs = xcrs;
            }

            // Must come after the crs assignment: the crs setter overwrote fullcrs with the
            // prefixed short name, and the full attribute text replaces it here.
            xcrs = GetFullAttributeFromXmlTag("srsName", xmlR);
            if (xcrs != null)
            {
                this.fullcrs = xcrs;
            }

            string srsdim = GetFullAttributeFromXmlTag("srsDimension", xmlR);
            if (srsdim != null)
            {
                this.srsDimension = srsdim;
            }


        }

        /// <summary>
        /// Ausgabe einer Meldung auf der Konsole
        /// </summary>
        /// <param name="message"></param>
        public static void ReportUnbehandelteNAS_Tags(string message)
        {
            // A repeated message is dropped. A new one goes to the callback when one is set,
            // otherwise to the console.
            if (!Messages.ContainsKey(message))
            {
                if (_DNUSM != null)
                {
                    _DNUSM(message);
                }
                else
                {
                    System.Console.WriteLine(message);
                }
                Messages.Add(message, message);
            }
        }

        public virtual void Schieben(double deltaR)
        {
            // A subclass without its own shift logic throws when it is shifted.
            throw new NotImplementedException("Method Schiebe( deltaR AS REAL8) is not implemented.");
        }

        /// <summary>
        /// Pads the formatted value on the left with spaces to länge characters; text that is
        /// already longer is not cut.
        /// </summary>
        public static string strP(double wert, int länge, int nachkomma)
        {
            string xstr = strP(wert, nachkomma);
            xstr = xstr.PadLeft(länge, ' ');
            return xstr;
        }
        public static string strP(double wert)
        {
            return strP(wert, 3);
        }
        public static string strP(double wert, int nachkomma)
        {
            // Formats with nachkomma fixed decimals in the current culture, then turns a comma
            // into a point. With nachkomma 0, 12.4 becomes '12' and then '12.'.
            string wertstr = wert.ToString("F" + nachkomma.ToString()).Replace(',', '.');
            if (!wertstr.Contains("."))
                wertstr = wertstr + ".";
            return wertstr;
        }


        /// <summary>
        /// Appends the attributes and then the closing '&gt;', so the caller must have written the
        /// start tag without its '&gt;'.
        /// </summary>
        internal void WriteXml_id_crs(StringBuilder xml_out)
        {
            if (id != null)
            {
                xml_out.Append(" gml:id=\"" + id + "\"");
            }
            // Tests crs but writes fullcrs, which may hold the full srsName text read from the
            // input.
            if (crs != null)
            {
                xml_out.Append(" srsName=\"" + this.fullcrs + "\"");
            }

            if (this._srsDimension != null)
            {
                xml_out.Append(" srsDimension=\"" + this._srsDimension + "\"");
            }
            xml_out.AppendLine(">");

        }

        public static string Koord2String(double rechts, double hoch)
        {
            StringBuilder sb = new StringBuilder();
            // The easting is padded to 12 characters and its first two are cut. For example,
            // 529710.1 becomes '529710.100', is padded to '  529710.100' and is cut back to
            // '529710.100'. The northing is only padded and trimmed, so 5940001.55 gives
            // '5940001.550'.
            sb.Append(gml_.strP(rechts, 12, 3).Substring(2).Trim());
            sb.Append(" ");
            sb.Append(gml_.strP(hoch, 11, 3).Trim());
            return sb.ToString();
        }

        public static double RVal(string str)
        {
            double d = 0;
            // The point is replaced by the current culture's separator so that '529710.10' also
            // parses under a comma culture. When parsing fails, TryParse leaves 0, and that 0 is
            // returned.
            str = str.Replace(".", DecimalSeparator);
            double.TryParse(str, out d);

            return d;
        }
    }
}
