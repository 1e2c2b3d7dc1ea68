/*
 * Models one special building line that is read from and written to NAS XML. The XmlReader
 * constructor first runs the bool constructor, which creates an empty beschaffenheit value.
 * ReadXmlNodes then hands child elements to AnalyseXML, which keeps the beschaffenheit key and
 * passes everything else to the base class. LayerRing, PosSignatur and Write_XML all derive their
 * output from that key.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_BesondereGebaeudelinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Beschaffenheit_BesondereGebaeudelinie beschaffenheit { get; set; }

        public AX_BesondereGebaeudelinie():this(true)
        {
        }

        public AX_BesondereGebaeudelinie(bool leer)
          : base(leer)
        {
            // This must run before ReadXmlNodes, because AnalyseXML writes into
            // beschaffenheit.Schlüssel and would hit a null object otherwise.
            Initialize();
        }

        private void Initialize()
        {
            beschaffenheit = new AX_Beschaffenheit_BesondereGebaeudelinie();
        }

        public AX_BesondereGebaeudelinie(XmlReader xmlR):this(false)
        {
            ReadXmlNodes("AX_BesondereGebaeudelinie", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "beschaffenheit":
                    // The element text becomes the key as it stands; no check against the value
                    // list happens here.
                    beschaffenheit.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "31003"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string LayerRing
        {
            get
            {
                string ret = base.LayerRing;

                if (beschaffenheit.IsSchlüssel)
                {
                    // For key "2200" the result is the base name followed by "_2200_" and that
                    // value's layer-name description.
                    ret += "_" + beschaffenheit.Schlüssel + "_" + beschaffenheit.BeschreibungFürLayername;
                }

                return ret;
            }
        }


        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_BesondereGebaeudelinie gml:id=\"" + id + "\">");
            // Base content is written before beschaffenheit, so the attribute element follows the
            // inherited ones.
            base.Write_XML(xml_out, tabs);
            beschaffenheit.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_BesondereGebaeudelinie>");
        }


        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern ret = new SOLDEVAN_SignaturNummern();
                if (beschaffenheit != null)
                {
                    // Any other key, such as "2200", leaves LinienSignaturName at the default of a
                    // new SOLDEVAN_SignaturNummern.
                    switch (beschaffenheit.Schlüssel)
                    {
                        case "1000":
                            ret.LinienSignaturName = "2305";
                            break;
                        case "4000":
                            ret.LinienSignaturName = "2302";
                            break;
                        case "9999":
                            ret.LinienSignaturName = "BE2005";
                            break;
                    }
                }
                return ret;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // The art argument is ignored, and a fresh default signature is returned each time.
            PPO_Signatur ret = new PPO_Signatur();
            return ret;
        }


        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ret;

            ret = new PTO_Signatur();
            // Every art gets the same text signature, which is passed to ReportGetPtosignatur
            // before it is returned.
            ret.Signatur = "4070";

            ReportGetPtosignatur(art, ret);
            return ret;
        }

    }
}
