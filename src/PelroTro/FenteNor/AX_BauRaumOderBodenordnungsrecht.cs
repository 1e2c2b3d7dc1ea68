/*
 * Designation under building, planning or land-reorganisation law that visitors handle through its
 * own interface. Its position uses area signature 1704 and its labels use text signature 4144. For
 * the ADF text art, the label text is the description of artDerFestlegung when that holds a key.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Festlegung nach Bau-, Raum- oder Bodenordnungsrecht (Objektart 71008). </summary>
    public sealed class AX_BauRaumOderBodenordnungsrecht : AX_Festlegung, IAX_BauRaumOderBodenordnungsrecht
    {
        public AX_BauRaumOderBodenordnungsrecht() : this(true)
        {
        }

        public AX_BauRaumOderBodenordnungsrecht(bool leer) : base(leer)
        {
        }

        public AX_BauRaumOderBodenordnungsrecht(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_BauRaumOderBodenordnungsrecht", xmlR);
        }

        public override string Objektart { get { return "71008"; } }

        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit((IAX_BauRaumOderBodenordnungsrecht)this);
        }

        /// <summary> Fläche 1704 (Bau-, Raum- oder Bodenordnungsrecht). </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // Builds a new signature set on each call, with only the area signature filled.
                SOLDEVAN_SignaturNummern signaturen = new SOLDEVAN_SignaturNummern();
                signaturen.FlächenSignaturName = "1704";
                return signaturen;
            }
        }

        /// <summary> ADF (der Text, den ExportierePTOVisitor anlegt): 4144 mit der Beschreibung der Art der Festlegung. </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur signatur = default(PTO_Signatur);
            signatur.Signatur = "4144";
            // 4144 is set for every art. Any other art goes to ReportGetPtosignatur with that
            // signature. If ADF has no key, Schriftinhalt keeps its default.
            switch (art)
            {
                case "ADF":
                    if (artDerFestlegung.IsSchlüssel)
                        signatur.Schriftinhalt = artDerFestlegung.Beschreibung;
                    break;
                default:
                    ReportGetPtosignatur(art, signatur);
                    break;
            }
            return signatur;
        }
    }
}
