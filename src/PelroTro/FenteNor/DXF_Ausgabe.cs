using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PelroTro.CadBase;
using PelroTro.GARTEVO_HelperClasses;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schreibt den Bestand als DXF-Zeichnung einer AutoCAD-Version: jedes Objekt des Themas und der Modellart auf seinem
    /// Layer mit den Signaturen, die es selbst nennt (Linie mit Linientyp, Fläche mit Füllung, Symbole als Blöcke), dazu
    /// die Präsentationsobjekte AP_PPO und AP_LPO und die Beschriftungen. Die Signaturen messen in Millimetern auf dem
    /// Papier, die Koordinaten in Metern: der Maßstab ist daher KartenMaßstab / 1000.
    /// </summary>
    public sealed class DXF_Ausgabe : IDXF_Ausgabe, IGeometryFeatureMemberVistorInterface
    {
        public const string Filter = "DXF-Dateien (*.dxf)|*.dxf";

        /// <summary>
        /// Abstand der Symbole in der Signaturenzeichnung (Millimeter auf dem Papier).
        /// </summary>
        private const double Rasterweite = 20;

        private readonly IShellMediator Mediator;
        private readonly IDXFSchreiber Protokoll;
        private IBlockAusSignaturErzeuger BlockErzeuger;

        /// <summary>
        /// Die schon als Linien geschriebenen Flurstücksgrenzen (Gruppe1_UmringAlsLinie).
        /// </summary>
        private readonly HashSet<string> GeschriebeneGrenzen = new HashSet<string>();

        /// <param name="mediator">nennt die Dateinamen</param>
        /// <param name="protokoll">empfängt die Meldungen der Zeichnung, darf null sein</param>
        public DXF_Ausgabe(IShellMediator mediator, IDXFSchreiber protokoll)
        {
            Mediator = mediator;
            Protokoll = protokoll;
            SimplegeometryList = new SimpleGeometryList();
        }

        /// <summary>
        /// Die gewählten Versionen in der Reihenfolge der Optionen ACADR12, ACAD2000, ACAD2007, ACAD2010.
        /// </summary>
        public static List<int> GewählteVersionen(IDXFAusgabeOptionen config)
        {
            List<int> versionen = new List<int>();
            if (config.ACADR12) versionen.Add(12);
            if (config.ACAD2000) versionen.Add(2000);
            if (config.ACAD2007) versionen.Add(2007);
            if (config.ACAD2010) versionen.Add(2010);
            return versionen;
        }

        public Ifm_ac_Zeichnung Zeichnung { get; set; }
        public Ifm_ac_Block ModelSpace { get { return Zeichnung.ModelSpace; } }
        public IDXFAusgabeOptionen Config { get; set; }
        public IPositionsAusgabeEigenschaften DXFAusgabeEigenschaft { get; set; }
        public double Maßstab { get; set; }
        public IALKIS_SignaturDefinitionen SigDefs { get; set; }
        public SimpleGeometryList SimplegeometryList { get; private set; }
        public Ausgabethema Thema { get; set; }

        /// <summary>
        /// Die Modellart der Ausgabe; null gibt die Objekte aller Modellarten aus.
        /// </summary>
        public string AusgabeModellArt { get; set; }

        public string ActiveLayerName { get { return Zeichnung.ActiveLayer.Name; } }
        public string ActiveLayerPlotStyleName { set { Zeichnung.ActiveLayer.PlotStyleName = value; } }
        public int ActiveLayerColor { set { Zeichnung.ActiveLayer.Color = value; } }
        public dalbetec_TrueColor ActiveLayerTrueColor { set { Zeichnung.ActiveLayer.TrueColor = value; } }

        public bool SetActiveLayer(string layerName)
        {
            return Zeichnung.SetActiveLayer(layerName);
        }

        public void SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(I_dalbetec_Element element)
        {
            Ifm_ac_Layer layer = Zeichnung.ActiveLayer;
            element.Color = layer.Color;
            element.TrueColor = layer.TrueColor;
            element.LineWeight = layer.LineWeight;
            element.LineType = Zeichnung.LineTypes.Item(layer.LineType);
            if (layer.PlotStyleName != null)
                element.PlotStyleName = layer.PlotStyleName;
        }

        /// <summary>
        /// Legt den Textstil der Schriftsignatur an (Ersatzname, wenn sie fehlt) und macht ihn aktiv.
        /// </summary>
        public IALKIS_SchriftSignatur ErzeugeTextStyleAusSignaturen(string name)
        {
            IALKIS_SchriftSignatur schrift = SigDefs.GetSchriftSignatur(SigDefs.KorrigiereSchriftsignaturName(name));
            ALKIS_Signatur.ErzeugeTextStyleAusSignaturen(schrift, Zeichnung);
            Zeichnung.SetActiveTextStyle(schrift.Name);
            return schrift;
        }

        /// <summary>
        /// Schreibt die Zeichnung der Version in die Datei, die der Mediator für die Endung nennt.
        /// </summary>
        /// <returns>die Datei, null wenn keine genannt wurde</returns>
        public string DoErzeugeGrundrissDXF(IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config, int version, string endung)
        {
            string datei = Mediator.HoleDateiName(endung, Filter);
            if (datei == null)
                return null;
            NeueZeichnung(config, version);
            AusgabeModellArt = config.Modelle.FirstOrDefault(bestand.NamenDerModelle.Contains);
            bestand.Accept(this);
            if (config.Vermessungspunkte)
                SchreibeVermessungspunkte(bestand);
            if (config.MarkierePasspunkte)
                MarkierePasspunkte(bestand);
            new PtosAlsDXFSchreiber(this, bestand).Schreibe();
            if (config.MitGitterkreuzen)
                SchreibeGitterkreuze();
            if (config.AusgabeNachDarstellungpriorität)
                Zeichnung.Dxf2FileAufgeteiltNachDarstellungspriorität(datei);
            else
                Zeichnung.Dxf2FileInEineDatei(datei);
            return datei;
        }

        /// <summary>
        /// Eine Zeichnung mit jedem Symbol des Katalogs als Block, je einmal eingefügt mit seinem Namen darunter, einem
        /// Textstil je Schriftsignatur und einem Linientyp je Liniensignatur mit Strichmuster; in der ersten gewählten Version.
        /// </summary>
        public void DoErzeugeAlleSignaturenDXF(IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config)
        {
            string datei = Mediator.HoleDateiName(".Signaturen.dxf", Filter);
            if (datei == null)
                return;
            List<int> versionen = GewählteVersionen(config);
            NeueZeichnung(config, versionen.Count > 0 ? versionen[0] : 2010);
            foreach (IALKIS_SchriftSignatur schrift in SigDefs.SchriftSignaturen)
                ALKIS_Signatur.ErzeugeTextStyleAusSignaturen(schrift, Zeichnung);
            foreach (IALKIS_Liniensignatur linie in SigDefs.AlleLinienSignaturen)
                if (linie.Linienelement.Strichart != null && linie.Linienelement.Strichart.ACAD_Muster.Count > 0)
                    Linientyp(linie.Linienelement.Strichart);
            List<string> namen = SigDefs.SymbolSignaturen.Select(s => s.Name).OrderBy(n => n, StringComparer.Ordinal).ToList();
            SetActiveLayer("Signaturen");
            double weite = Rasterweite * Maßstab;
            for (int i = 0; i < namen.Count; i++)
            {
                DALBETEC_Triple punkt = new DALBETEC_Triple(i % 10 * weite, -(i / 10) * weite);
                SchreibePunktSignatur(null, namen[i], punkt, null, 1);
                ModelSpace.AddText(namen[i], new DALBETEC_Triple(punkt.Rechts, punkt.Hoch - weite / 2), 2 * Maßstab);
            }
            Zeichnung.Dxf2FileInEineDatei(datei);
        }

        private void NeueZeichnung(IDXFAusgabeOptionen config, int version)
        {
            Config = config;
            Config.AutoCADVersion = version;
            Zeichnung = new dalbetec_Zeichnung(version);
            if (Protokoll != null)
            {
                Zeichnung.FehlermeldungMessage += Protokoll.DoEmpfangeFehlermeldungen;
                Zeichnung.AusgegebeneLayerMessage += Protokoll.DoEmpfangeLayerListe;
                Zeichnung.AusgegebeneBlöckeMessage += Protokoll.DoEmpfangeBlöckeListe;
                Zeichnung.ErzeugteDXFDateiMessage += Protokoll.DoEmpfangeDXFDateinamen;
                Zeichnung.RemoveErzeugteDXFDateiMessage += Protokoll.DoLöscheDXFDateinamen;
            }
            // Der Blockerzeuger ändert den Katalog: je Zeichnung ein neuer Katalog.
            SigDefs = new ALKIS_SignaturDefinitionen();
            BlockErzeuger = new BlockAusSignaturErzeuger(Zeichnung, SigDefs);
            Maßstab = double.Parse(config.KartenMaßstab, CultureInfo.InvariantCulture) / 1000;
            Thema = new Ausgabethema(config);
        }

        public void SchreibePunktSignatur(IXDataALKISid id, string BlockName, INortaZa Point, Iadv_drehwinkel drehwinkel, double skalierung)
        {
            SchreibePunktSignatur(id, BlockName, new DALBETEC_Triple(Point.Rechts, Point.Hoch), drehwinkel, skalierung);
        }

        public void SchreibePunktSignatur(IXDataALKISid id, string BlockName, Igml_point Point, Iadv_drehwinkel drehwinkel, double skalierung)
        {
            SchreibePunktSignatur(id, BlockName, new DALBETEC_Triple(Point.Rechts, Point.Hoch), drehwinkel, skalierung);
        }

        /// <summary>
        /// Fügt den Block des Symbols auf dem aktiven Layer ein, gedreht und mit skalierung · Maßstab.
        /// </summary>
        public void SchreibePunktSignatur(IXDataALKISid id, string SignaturName, IFM_AC_Triple StartPoint, Iadv_drehwinkel drehwinkel, double skalierung)
        {
            SchreibePunktSignatur(id, SignaturName, StartPoint, drehwinkel == null ? 0 : drehwinkel.Winkel, skalierung);
        }

        private void SchreibePunktSignatur(IXDataALKISid id, string SignaturName, IFM_AC_Triple StartPoint, double winkel, double skalierung)
        {
            Ifm_ac_Block block = BlockErzeuger.Erzeuge(SignaturName);
            double skala = skalierung * Maßstab;
            IFM_AC_BlockReference einfügung = ModelSpace.InsertBlock(StartPoint, block.Name, skala, skala, skala, winkel);
            einfügung.DarstellungsPriorität = block.DarstellungsPriorität;
            einfügung.AddXData(id);
        }

        void IGeometryFeatureMemberVistorInterface.Visit(IAA_Objekt featureMember)
        {
            // Objekte ohne Geometrie haben keine Darstellung.
        }

        void IGeometryFeatureMemberVistorInterface.Visit(IAX_FM_BasisGeometrieobjekt featureMember)
        {
            // Wie bei den Beschriftungen: ein Fehler wird gemeldet, die übrigen Objekte werden geschrieben.
            try
            {
                if (featureMember is AP_PPO)
                    SchreibePPO((AP_PPO)featureMember);
                else if (featureMember is AP_LPO)
                    SchreibeLPO((AP_LPO)featureMember);
                // Die Beschriftungen schreibt PtosAlsDXFSchreiber.
                else if (!(featureMember is AP_GPO) && GehörtZurAusgabe(featureMember))
                    SchreibeObjekt((AA_Objekt)featureMember);
            }
            catch (Exception ex)
            {
                NAS_Utility.ReportMessages("BT1040", LogEventType.Error, "DXF-Ausgabe: " + ex.ToString(), featureMember.id);
            }
        }

        private bool GehörtZurAusgabe(IAA_Objekt objekt)
        {
            return ((AA_Objekt)objekt).EnthältModellart(AusgabeModellArt) && Thema.EnthältObjektArt(objekt) && IstObjektartGewählt(objekt);
        }

        /// <summary>
        /// Die Objektart ist im Objektartenbaum angehakt (Config.Objektarten; ohne Fenster jede gelesene).
        /// </summary>
        internal bool IstObjektartGewählt(IAA_Objekt objekt)
        {
            return Config.Objektarten.Contains(objekt.Objektart);
        }

        private void SchreibeObjekt(AA_Objekt objekt)
        {
            Iadv_Position position = ((IAX_FM_BasisGeometrieobjekt)objekt).Position;
            if (position == null)
                return;
            SOLDEVAN_SignaturNummern signatur = SOLDEVAN_PräsentationsRegel.Pos(objekt);
            string layer = Config.VereinfachteLayerstruktur ? objekt.Basis_LayerRing : objekt.LayerRing;
            XDataALKISid id = new XDataALKISid(objekt.Objekt_Klassenname, objekt.id);
            IALKIS_Liniensignatur linie = signatur.IsLinienSignatur ? LinienSignatur(signatur.LinienSignaturName) : null;
            List<string> zusatzLayer = objekt is AX_Flurstueck ? ZusätzlicheFlächenLayer((AX_Flurstueck)objekt) : new List<string>();
            if (position.IsSurface)
                SchreibeFläche(position.Surface, signatur, linie, layer, zusatzLayer, id);
            else if (position.IsMultiSurface)
                foreach (Igml_Surface fläche in position.MultiSurface.surfaceMember)
                    SchreibeFläche(fläche, signatur, linie, layer, zusatzLayer, id);
            else if (position.IsCurve || position.IsCompositeCurve)
            {
                IFM_AC_LwPolyLine polylinie = SchreibeLinie(position, linie, layer, id);
                if (polylinie != null && signatur.IsLinienSymbol && signatur.IsPositionierungsregelSymboleAnLinien)
                    SchreibeSymboleAnLinie(polylinie, signatur, id);
            }
            else if (position.IsPoint && signatur.IsPunktSignatur)
            {
                SetActiveLayer(layer);
                SchreibePunktSignatur(id, signatur.PunktSignaturName, position.Point, null, 1);
            }
        }

        /// <summary>
        /// Das Symbol des AP_PPO: seine Signaturnummer oder die Regel des dargestellten Objekts für seine Art.
        /// </summary>
        private void SchreibePPO(AP_PPO ppo)
        {
            IAA_Objekt bezug = ppo.AA_O;
            if (!ppo.EnthältModellart(AusgabeModellArt) || (bezug != null && !GehörtZurAusgabe(bezug)))
                return;
            string signatur = ppo.signaturnummer;
            if (bezug != null)
            {
                if (ppo.art == null)
                    SOLDEVAN_PräsentationsRegel.PP_O(bezug, ref signatur);
                else
                    SOLDEVAN_PräsentationsRegel.PP_O(bezug, ppo.art, ref signatur);
            }
            if (signatur == null || ppo.Position == null || ppo.Position.Point == null)
                return;
            IAA_Objekt objekt = bezug ?? ppo;
            SetActiveLayer(((AA_Objekt)objekt).Basis_LayerRing + "_PPO");
            SchreibePunktSignatur(new XDataALKISid(objekt.Objekt_Klassenname, objekt.id), signatur, ppo.Position.Point, ppo.drehwinkel, ppo.skalierung);
        }

        /// <summary>
        /// Die Linie des AP_LPO mit seiner Signaturnummer oder der Regel des dargestellten Objekts für seine Art.
        /// </summary>
        private void SchreibeLPO(AP_LPO lpo)
        {
            AA_Objekt bezug = (AA_Objekt)lpo.AA_O;
            if (!lpo.EnthältModellart(AusgabeModellArt) || (bezug != null && !GehörtZurAusgabe(bezug)) || lpo.Position == null)
                return;
            string signatur = lpo.signaturnummer;
            if (signatur == null && bezug != null)
                SOLDEVAN_PräsentationsRegel.LPO(lpo, bezug, ref signatur);
            IALKIS_Liniensignatur linie = signatur == null ? null : LinienSignatur(signatur);
            if (linie == null)
                return;
            AA_Objekt objekt = bezug ?? lpo;
            SchreibeLinie(lpo.Position, linie, objekt.Basis_LayerRing + "_LPO", new XDataALKISid(objekt.Objekt_Klassenname, objekt.id));
        }

        /// <summary>
        /// Die Vermessungspunkte des Themas an jedem Punktort im Standardsystem (mit NurPunkteMitKartendarstellung nur an denen
        /// mit Kartendarstellung): das Symbol ihrer Präsentationsregel oder ein Punkt; rechts daneben die Punktkennung und
        /// darunter die Vermarkung (Abmarkung und Bemerkung dazu), wie die Beschreibung der Objektart im Thema es sagt. Punkt
        /// und Texte haben die Darstellungspriorität ihrer Schriftsignatur.
        /// </summary>
        private void SchreibeVermessungspunkte(IAX_Bestandsdatenauszug bestand)
        {
            foreach (IAX_Punkte punkt in bestand.Vermessungspunkte.Values)
            {
                if (!GehörtZurAusgabe(punkt))
                    continue;
                BeschreibungObjektartFürThema beschreibung = Thema.AktuelleObjektart;
                AA_Objekt objekt = (AA_Objekt)punkt;
                SOLDEVAN_SignaturNummern signatur = SOLDEVAN_PräsentationsRegel.Pos(objekt);
                XDataALKISid id = new XDataALKISid(objekt.Objekt_Klassenname, objekt.id);
                string layer = Config.VereinfachteLayerstruktur ? objekt.Basis_LayerRing : objekt.LayerRing;
                IALKIS_SchriftSignatur schrift = ErzeugeTextStyleAusSignaturen(signatur.IsSchriftsignatur ? signatur.SchriftSignaturName : "4070");
                double höhe = Zeichnung.ActiveTextStyle.Height * Maßstab;
                for (bool ok = punkt.SetzeErstenPunktort(Config.StandardKoordinatenSystem); ok; ok = punkt.SetzeNächstenPunktort(Config.StandardKoordinatenSystem))
                {
                    IAX_Punktort ort = punkt.AktuellerPunktort;
                    if (Config.NurPunkteMitKartendarstellung && !ort.MitKartendarstellung)
                        continue;
                    DALBETEC_Triple lage = new DALBETEC_Triple(ort.Rechts, ort.Hoch);
                    SetActiveLayer(layer);
                    if (signatur.IsPunktSignatur)
                        SchreibePunktSignatur(id, signatur.PunktSignaturName, lage, null, 1);
                    else
                    {
                        Ifm_ac_Point punktElement = ModelSpace.AddPoint(lage);
                        punktElement.AddXData(id);
                        punktElement.DarstellungsPriorität = schrift.Darstellungsprioritaet;
                    }
                    if (beschreibung.MitPunktnummern && !string.IsNullOrEmpty(punkt.PKN))
                    {
                        SetActiveLayer(objekt.Basis_LayerRing + (Config.VereinfachteLayerstruktur ? "" : "_Punktkennzeichen") + "_Text");
                        ModelSpace.AddText(punkt.PKN, new DALBETEC_Triple(lage.Rechts + höhe, lage.Hoch), höhe).DarstellungsPriorität = schrift.Darstellungsprioritaet;
                    }
                    if (beschreibung.ZusatzInfosVermessungspunkte)
                    {
                        SetActiveLayer(objekt.Basis_LayerRing + (Config.VereinfachteLayerstruktur ? "" : "_Vermarkung") + "_Text");
                        ModelSpace.AddText((punkt.Abmarkung + " " + punkt.BemerkungZurAbmarkung).Trim(), new DALBETEC_Triple(lage.Rechts + höhe, lage.Hoch - 1.5 * höhe), höhe).DarstellungsPriorität = schrift.Darstellungsprioritaet;
                    }
                }
            }
        }

        /// <summary>
        /// Markiert die Passpunkte, die Punkte mit Punktorten in mindestens zwei Koordinatensystemen, an jedem Punktort im
        /// Standardsystem mit einem Kreis (Radius 2 mm auf dem Papier, Darstellungspriorität der Schrift 4070 der
        /// Punktnummern) auf dem Layer "Passpunkte".
        /// </summary>
        private void MarkierePasspunkte(IAX_Bestandsdatenauszug bestand)
        {
            SetActiveLayer("Passpunkte");
            int priorität = SigDefs.GetSchriftSignatur("4070").Darstellungsprioritaet;
            foreach (IAX_Punkte punkt in bestand.Vermessungspunkte.Values)
                if (punkt.AllePunktorte.Values.Select(ort => ort.crs).Distinct().Count() > 1)
                    for (bool ok = punkt.SetzeErstenPunktort(Config.StandardKoordinatenSystem); ok; ok = punkt.SetzeNächstenPunktort(Config.StandardKoordinatenSystem))
                        ModelSpace.AddCircle(new DALBETEC_Triple(punkt.AktuellerPunktort.Rechts, punkt.AktuellerPunktort.Hoch), 2 * Maßstab).DarstellungsPriorität = priorität;
        }

        /// <summary>
        /// Die Gitterkreuze (Symbol "Gitterkreuz") an jedem Knoten eines Gitters von 10 cm auf dem Papier (100 m · Maßstab)
        /// an vollen Vielfachen der Weite und die Kilometerquadrate: Linien L_KMQUADRAT an jedem vollen Kilometer Rechts und
        /// Hoch, je mit ihrem Kilometerwert in der Schrift KMQUADRAT; innerhalb der Ausdehnung der gezeichneten Objekte, auf
        /// dem Layer "Gitterkreuze".
        /// </summary>
        private void SchreibeGitterkreuze()
        {
            // Die Ausdehnung vor dem Gitter: jedes neue Element erweitert sie.
            IFM_AC_Limiten ausdehnung = ModelSpace.Limiten;
            double links = ausdehnung.Links, rechts = ausdehnung.Rechts, unten = ausdehnung.Unten, oben = ausdehnung.Oben;
            SetActiveLayer("Gitterkreuze");
            double weite = 100 * Maßstab;
            for (double i = Math.Ceiling(links / weite); i * weite <= rechts; i++)
                for (double k = Math.Ceiling(unten / weite); k * weite <= oben; k++)
                    SchreibePunktSignatur(null, "Gitterkreuz", new DALBETEC_Triple(i * weite, k * weite), null, 1);
            for (double km = Math.Ceiling(links / 1000); km * 1000 <= rechts; km++)
                SchreibeKilometerlinie(new DALBETEC_Triple(km * 1000, unten), new DALBETEC_Triple(km * 1000, oben), km);
            for (double km = Math.Ceiling(unten / 1000); km * 1000 <= oben; km++)
                SchreibeKilometerlinie(new DALBETEC_Triple(links, km * 1000), new DALBETEC_Triple(rechts, km * 1000), km);
        }

        /// <summary>
        /// Die Linie des Kilometerquadrats, an ihrem Anfang ihr Kilometerwert.
        /// </summary>
        private void SchreibeKilometerlinie(DALBETEC_Triple anfang, DALBETEC_Triple ende, double km)
        {
            SchreibeElement(() => ModelSpace.AddLine(anfang, ende), LinienSignatur("L_KMQUADRAT"), "Gitterkreuze", null);
            IALKIS_SchriftSignatur schrift = ErzeugeTextStyleAusSignaturen("KMQUADRAT");
            ModelSpace.AddText(km.ToString(CultureInfo.InvariantCulture), anfang, Zeichnung.ActiveTextStyle.Height * Maßstab).DarstellungsPriorität = schrift.Darstellungsprioritaet;
        }

        /// <returns>die Polylinie, null ohne Geometrie</returns>
        private IFM_AC_LwPolyLine SchreibeLinie(Iadv_Position position, IALKIS_Liniensignatur linie, string layer, XDataALKISid id)
        {
            SimplegeometryList.Clear();
            if (position.IsCurve)
                position.Curve.FillGeometryList(SimplegeometryList);
            else if (position.IsCompositeCurve)
                foreach (Igml_curveMember teil in position.CompositeCurve.curveMembers)
                    if (teil.Curve != null)
                        teil.Curve.FillGeometryList(SimplegeometryList);
            return SimplegeometryList.Count > 0 ? SchreibePolylinie(Pfad(SimplegeometryList), linie, layer, id) : null;
        }

        /// <summary>
        /// Die Liniensymbole nach den Linienpositionierungen des Katalogs (Symbol und Regel an gleicher Stelle ihrer Listen):
        /// das erste im Einzug vom Linienanfang, dann je Abstand bis zum Linienende (ohne Abstand nur das eine), um den Versatz
        /// quer zur Linie (rechts positiv wie GetPointAtStation; alternierend jedes zweite um Versatz2), entlang des
        /// Linienverlaufs gedreht, wenn die Regel es sagt, sonst nach Norden. Die Maße sind 1/100 mm auf dem Papier.
        /// </summary>
        private void SchreibeSymboleAnLinie(IFM_AC_LwPolyLine linie, SOLDEVAN_SignaturNummern signatur, XDataALKISid id)
        {
            double faktor = Maßstab / 100;
            for (int i = 0; i < signatur.LinenSymbolNamen.Length && i < signatur.PositionierungsregelnSymboleAnLinien.Length; i++)
            {
                ALKIS_Linienpositionierung regel = Suche(SigDefs.GetPositionierung, signatur.PositionierungsregelnSymboleAnLinien[i].Trim()) as ALKIS_Linienpositionierung;
                if (regel == null)
                    continue;
                ALKIS_LinienPositionierungAnordnung anordnung = regel.Anordnung;
                int n = 0;
                for (double station = anordnung.Einzug * faktor; station <= linie.Length2D; station += anordnung.Abstand * faktor)
                {
                    double versatz = (anordnung.Alternierend && n++ % 2 == 1 ? anordnung.Versatz2 : anordnung.Versatz) * faktor;
                    IFM_AC_Triple punkt = linie.GetPointAtStation(station, versatz), rechts = linie.GetPointAtStation(station, versatz + 1);
                    double winkel = regel.Symbolausrichtung == ALKIS_LinienSymbolausrichtung.EntlangdesLinienverlaufs
                        ? Math.Atan2(rechts.Rechts - punkt.Rechts, punkt.Hoch - rechts.Hoch) : 0;
                    SchreibePunktSignatur(id, signatur.LinenSymbolNamen[i].Trim(), punkt, winkel, 1);
                    if (anordnung.Abstand <= 0)
                        break;
                }
            }
        }

        /// <summary>
        /// Die Ringe der Fläche mit der Liniensignatur, darunter die Füllung der Flächensignatur und die Schraffur, die die
        /// Symbole der Flächenpositionierung verteilt (H_Symbol_Regel des Katalogs). Die Ringe gehen als Linien hinaus, wenn
        /// das Thema es für die Objektart sagt, und ohne Signatur noch einmal auf jeden der zusätzlichen Layer.
        /// </summary>
        private void SchreibeFläche(Igml_Surface fläche, SOLDEVAN_SignaturNummern signatur, IALKIS_Liniensignatur linie, string layer, List<string> zusatzLayer, XDataALKISid id)
        {
            SimplegeometryList.Clear();
            fläche.FillExterior(SimplegeometryList);
            Umgebungspfad außen = Pfad(SimplegeometryList);
            List<Umgebungspfad> innen = fläche.FillInteriorGeometryList().Select(Pfad).ToList();
            bool alsLinien = Thema.AktuelleObjektart.UmringAlsLinie;
            foreach (Umgebungspfad ring in innen.Prepend(außen))
            {
                if (alsLinien)
                    SchreibeLinien(ring, linie, layer, id);
                else
                    SchreibePolylinie(ring, linie, layer, id);
                foreach (string zusatz in zusatzLayer)
                    SchreibePolylinie(ring, null, zusatz, id);
            }
            if (signatur.IsFlächenSignatur)
            {
                IALKIS_Flächensignatur füllung = Suche(SigDefs.GetFlächenSignatur, signatur.FlächenSignaturName);
                if (füllung != null && füllung.Flächenelement.Flächenfarbe != "Keine Flächenfüllung")
                    SchreibeSchraffur("SOLID", null, füllung.Flächenelement.Flächenfarbe, füllung.Darstellungsprioritaet, außen, innen, id);
            }
            if (signatur.IsPunktSignatur && signatur.IsPositionierungsregelFläche)
            {
                string name = "H_" + signatur.PunktSignaturName + "_" + signatur.PositionierungsregelFläche;
                IALKIS_Schraffur muster = Suche(SigDefs.GetSchraffur, name);
                if (muster != null && muster.IsSchraffur)
                    SchreibeSchraffur(name, muster.DefinitionLines, muster.Linienelement.Linienfarbe, muster.Darstellungsprioritaet, außen, innen, id);
            }
        }

        private void SchreibeSchraffur(string muster, List<HatchPatternDefinitionLine> linien, string farbe, int priorität, Umgebungspfad außen, List<Umgebungspfad> innen, XDataALKISid id)
        {
            IFM_AC_Hatch schraffur = ModelSpace.AddHatch(AcPatternType.acHatchPatternTypePreDefined, muster, false, außen);
            foreach (Umgebungspfad ring in innen)
                schraffur.AppendInnerLoop(ring);
            if (linien != null)
            {
                foreach (HatchPatternDefinitionLine linie in linien)
                    schraffur.AddHatchPatternDefinitionLine(linie);
                schraffur.Scale = Maßstab;
            }
            // Die Farbe steht am Element: der Layer trägt die der Umringslinie.
            schraffur.Color = ALKIS_Signatur.GetColorFromFarbName(farbe);
            schraffur.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(farbe);
            schraffur.DarstellungsPriorität = priorität;
            schraffur.AddXData(id);
        }

        /// <summary>
        /// Die Layer der zusätzlichen Flächen eines Flurstücks: einer mit Gemarkung und Flur (Gruppe1_FlurAlsFläche), einer
        /// je Buchungsblatt mit der Blattnummer (Gruppe2_BlattnummerAlsFläche).
        /// </summary>
        private List<string> ZusätzlicheFlächenLayer(AX_Flurstueck flurstück)
        {
            List<string> layer = new List<string>();
            if (!Config.Gruppe1_FlurAlsFläche && !Config.Gruppe2_BlattnummerAlsFläche)
                return layer;
            FlurstücksBeschreibung beschreibung = new FlurstücksBeschreibung(flurstück);
            if (Config.Gruppe1_FlurAlsFläche)
                layer.Add(flurstück.Basis_LayerRing + "_Flur_" + beschreibung.GemarkungNummer + "_" + beschreibung.FlurNummer);
            if (Config.Gruppe2_BlattnummerAlsFläche)
                layer.AddRange(beschreibung.ListeDerBuchungsBlätter.Select(blatt => flurstück.Basis_LayerRing + "_Blatt_" + blatt.BuchungsBlattNummer.Trim()));
            return layer;
        }

        /// <summary>
        /// Der Ring als Linien und Bögen statt einer Polylinie; eine Grenze, die schon geschrieben ist (die des
        /// Nachbarflurstücks), wird nicht noch einmal geschrieben.
        /// </summary>
        private void SchreibeLinien(Umgebungspfad ring, IALKIS_Liniensignatur linie, string layer, XDataALKISid id)
        {
            foreach (I_dalbetec_Element teil in ring)
            {
                Ifm_ac_LinearElement strecke = teil as Ifm_ac_LinearElement;
                if (strecke == null)
                {
                    SchreibeElement(() => ModelSpace.AddLwPolyLine(new Umgebungspfad { teil }), linie, layer, id);
                    continue;
                }
                IFM_AC_Triple anfang = strecke.GetPointAtStation(0), mitte = strecke.GetPointAtStation(strecke.Length2D / 2), ende = strecke.GetPointAtStation(strecke.Length2D);
                string a = Punktschlüssel(anfang), e = Punktschlüssel(ende);
                if (!GeschriebeneGrenzen.Add((string.CompareOrdinal(a, e) < 0 ? a + e : e + a) + Punktschlüssel(mitte)))
                    continue;
                if (teil is Ifm_ac_Bogen)
                    SchreibeElement(() => ModelSpace.AddArc(anfang, mitte, ende), linie, layer, id);
                else
                    SchreibeElement(() => ModelSpace.AddLine(anfang, ende), linie, layer, id);
            }
        }

        private static string Punktschlüssel(IFM_AC_Triple punkt)
        {
            return punkt.Rechts.ToString("F3", CultureInfo.InvariantCulture) + " " + punkt.Hoch.ToString("F3", CultureInfo.InvariantCulture) + ";";
        }

        private IFM_AC_LwPolyLine SchreibePolylinie(Umgebungspfad pfad, IALKIS_Liniensignatur linie, string layer, XDataALKISid id)
        {
            return (IFM_AC_LwPolyLine)SchreibeElement(() => ModelSpace.AddLwPolyLine(pfad), linie, layer, id);
        }

        /// <summary>
        /// Das Element auf dem Layer; Farbe, Strichstärke, Linientyp und Plotstil der Liniensignatur (ihres ersten
        /// Elements) stehen am Layer, bei vereinfachter Layerstruktur auch am Element.
        /// </summary>
        private I_dalbetec_Element SchreibeElement(Func<I_dalbetec_Element> erzeuge, IALKIS_Liniensignatur linie, string layer, XDataALKISid id)
        {
            SetActiveLayer(layer);
            if (linie != null)
            {
                IALKIS_Signatur_ElementBase element = linie.Linienelement;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(element.Linienfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(element.Linienfarbe);
                Zeichnung.ActiveLayer.LineWeight = ALKIS_Signatur.GetLineWeightFromStrichstärke(element.Strichstärke);
                Zeichnung.ActiveLayer.PlotStyleName = "Linie_" + element.LinienPlotstyleName;
                if (element.Strichart != null && element.Strichart.ACAD_Muster.Count > 0)
                    Zeichnung.ActiveLayer.LineType = Linientyp(element.Strichart);
            }
            I_dalbetec_Element neu = erzeuge();
            if (linie != null)
                neu.DarstellungsPriorität = linie.Darstellungsprioritaet;
            neu.AddXData(id);
            if (Config.VereinfachteLayerstruktur)
                SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(neu);
            return neu;
        }

        /// <summary>
        /// Der Linientyp der Strichart; die Längen (1/100 mm auf dem Papier) gehen mit dem Maßstab in die Zeichnung.
        /// </summary>
        private string Linientyp(IALKIS_Strichart strichart)
        {
            IFM_AC_LType linientyp = Zeichnung.LineTypes.Item(strichart.Name);
            if (Zeichnung.LineTypes.Neu)
            {
                double faktor = Maßstab / 100;
                foreach (object teil in strichart.ACAD_Muster)
                {
                    if (teil is ALKIS_Strichart_Strich)
                        linientyp.AddStrich(((ALKIS_Strichart_Strich)teil).Abstand * faktor);
                    else if (teil is ALKIS_Strichart_Lücke)
                        linientyp.AddLücke(((ALKIS_Strichart_Lücke)teil).Abstand * faktor);
                    else if (teil is ALKIS_Strichart_Symbol)
                    {
                        ALKIS_Strichart_Symbol symbol = (ALKIS_Strichart_Symbol)teil;
                        linientyp.AddSymbol(symbol.FontDatei, symbol.SymbolNummer, symbol.FontSkalierung * faktor);
                    }
                }
            }
            return linientyp.Name;
        }

        private static Umgebungspfad Pfad(SimpleGeometryList geometrie)
        {
            Umgebungspfad pfad = new Umgebungspfad();
            pfad.AddGeometryList(geometrie);
            return pfad;
        }

        private IALKIS_Liniensignatur LinienSignatur(string name)
        {
            return SigDefs.EnthältLinienSignatur(name) ? SigDefs.GetLinienSignatur(name) : null;
        }

        /// <summary>
        /// Der Katalog kennt nicht jede Nummer, die die Objekte nennen: ohne Eintrag bleibt die Signatur weg. (Er wirft dann
        /// KeyNotFoundException, für Positionierungsregeln Exception.)
        /// </summary>
        private static T Suche<T>(Func<string, T> suche, string name) where T : class
        {
            try
            {
                return suche(name);
            }
            catch (Exception)
            {
                NAS_Utility.ReportMessages("BT1041", LogEventType.Information, "Signatur nicht im Katalog: " + name);
                return null;
            }
        }
    }
}
