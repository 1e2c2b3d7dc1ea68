/*
 * Reads the root element of a NAS-style XML document into one in-memory object, and exposes the
 * feature lists and coordinate systems it collects. The constructor first clears static state held
 * by NortaZa, AX_Flurstueck, AA_Objekt, AP_PTOExtra and FM_Bestand_featureMemberDictionary, so a
 * new instance discards anything an earlier instance read. LeseBestand must be called with the
 * reader on the root element. It takes the version from the root namespace, then walks the
 * following nodes. Header values are stored directly, coordinate system entries go into a sorted
 * dictionary, and "enthaelt" and "geaenderteObjekte" are handed to LeseEnthaelt and
 * LeseGeaenderteObjekte.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using System.Xml;
using System.Windows.Forms;
using System.Globalization;
using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;
using static PelroTro.FM_XmlBasis.gml_Object;

using au = PelroTro.FM_XmlBasis.gml_Auszug;


namespace PelroTro.FenteNor
{
   public sealed partial class AX_Bestandsdatenauszug : gml_Auszug, IAX_Bestandsdatenauszug
   {
      /// <summary>
      /// The default coordinate system for geometry read without a srsName; one value shared with
      /// gml_.VorgabeKoordinatenSystem.
      /// </summary>
      public static string VorgabeKoordinatenSystem { get { return gml_.VorgabeKoordinatenSystem; } set { gml_.VorgabeKoordinatenSystem = value; } }
      JumpTableReader JumpTableReader;

      IFeatureListe _AP_LTOs, _AP_PPOs, _AP_PTOs;

      string FileName;
      /// <summary>
      /// Obtained from GetReadFilter and handed the same featureMember dictionary; the constructor
      /// casts it to BestandEinleseFilter, so another implementation would fail there with
      /// InvalidCastException.
      /// </summary>
      IBestandEinleseFilter EinleseFilter;
      bool ShouldNotifyNodeName;
      int NumberOfNodes, Readed;
      internal static IBestandEinleseFilter gj;
      int _progressStartValue;
      int _progressEndValue;

      string _Lizenznehmer, _MainProgrammAndVersion, _CreationDay, _CreationTime;
      /// <summary>
      /// Starts at 6.0 and is replaced only when the root namespace's last path segment parses as a
      /// number.
      /// </summary>
      double _GeoInfoDokVersion;

      IFM_NAS_BooleanAttribut _erfolgreich;
      IFM_NAS_StringAttribut _antragsnummer, _auftragsnummer;

      /// <summary>
      /// Cleared at the start of every LeseBestand call.
      /// </summary>
      bool _NutzungenSindZugeordnet=false;
      #region public properties
      public AX_K_Benutzungsergebnis allgemeineAngaben       { get; set; }
      /// <summary>
      /// Keyed by the crs string, so getCrsByIndex returns names in this list's sort order, not in
      /// reading order.
      /// </summary>
      SortedList<string, IAA_Koordinatenreferenzsystemangaben> koordinatenangaben { get; set; }
      IFM_Bestand_featureMemberDictionary featureMember { get; set; }
      AX_Portionskennung Portionskennung { get; set; }
      #endregion public properties
      public AX_Bestandsdatenauszug()
      {
         // Internals come first because they reset the static state and create featureMember and
         // koordinatenangaben, which the standard attributes and later reads rely on.
         InitializeInternals();
         InitializeStandardAttributes();
      }

      public IFeatureListe Flurstuecke { get; set; }
      /// <summary>
      /// Looks at the shared static NortaZa.AllePunkte list, so it reports points from any instance
      /// since the last reset.
      /// </summary>
      public bool HatPunkte { get { bool istSo = false; if (AllePunkte != null && AllePunkte.Count > 0) istSo = true;  return istSo; } }

      public Dictionary<string, IAX_Punkte> Vermessungspunkte { get; set; }
      public SortedList<string, IAX_Punkte> VermessungspunktePKN { get; set; }

      IFeatureListe AP_FPOs { get; set; }
      public IFeatureListe AP_LPOs { get; set; }
      public IFeatureListe AP_LTOs { get { return _AP_LTOs; } }
      public IFeatureListe AP_PPOs { get { return _AP_PPOs; } }
      public IFeatureListe AP_PTOs { get { return _AP_PTOs; } }
      public IFeatureListe AP_PTOExtras { get { return AP_PTOExtra.AP_PTOExtras; } }
      public IFeatureListe AP_Darstellungen { get; set; }

      public IFeatureListe AdministrativeGebietseinheiten { get; set; }
      public IFeatureListe BauwerkeEinrichtungenUndSonstigeAngaben { get; set; }
      public IFeatureListe Bodenschaetzungen { get; set; }
      public IFeatureListe Anschriften { get; set; }
      public IFeatureListe Gebaeude { get; set; }
      public IFeatureListe GeographischeGebietseinheiten { get; set; }
      public IFeatureListe Migrationsobjekte { get; set; }
      public IFeatureListe ÖffentlichRechtlicheFestlegungen { get; set; }
      public IFeatureListe PersonenDaten { get; set; }
      public IFeatureListe Relief { get; set; }
      public IFeatureListe TatsächlicheNutzungen { get; set; }

      public Dictionary<string, IAX_Punktort> Punktorte { get; set; }

      /// <summary>
      /// These three lists are static on FM_Bestand_featureMemberDictionary and are shared by all
      /// instances.
      /// </summary>
      public SortedList<string, IFilteredFeatureList> MemberInBereichen { get { return FM_Bestand_featureMemberDictionary.MemberInBereichen; } }

      public SortedList<string, IFilteredFeatureList> MemberInArtenGruppen { get { return FM_Bestand_featureMemberDictionary.MemberInArtenGruppen; } }

      public SortedList<string, IFilteredFeatureList> MemberNachObjektarten { get { return FM_Bestand_featureMemberDictionary.MemberNachObjektarten; } }

      public SortedList Objektartengruppe { get { return ObjektStrukturNamen.Objektartengruppe; } }

      public SortedList ObjektBereiche { get { return ObjektStrukturNamen.ObjektBereiche; } }

      /// <summary>
      /// The crs is marked as standard when it equals the current StandardKoordinatenSystem; the
      /// one-argument overload below also uses 3 decimal places.
      /// </summary>
      public IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs, int nachkomma)
      {
        return AddKoordinatensystem(crs, nachkomma, crs == StandardKoordinatenSystem);
      }
      public IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs)
      {
         return AddKoordinatensystem(crs, 3, crs == StandardKoordinatenSystem);
       }
      /// <summary>
      /// Returns null when the crs is already registered; the existing entry is neither replaced
      /// nor returned. For example, adding "X" twice gives an object the first time and null the
      /// second time.
      /// </summary>
      public IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs, int nachkomma, bool standard)
      {
          IAA_Koordinatenreferenzsystemangaben angaben = null;
         if (!koordinatenangaben.ContainsKey(crs))
         {
            angaben = new AA_Koordinatenreferenzsystemangaben(crs, nachkomma, standard, "koordinatenangaben", "CRS");
            koordinatenangaben.Add(crs, angaben);
         }

         return angaben;
      }

      /// <summary>
      /// Besides returning the non-standard names, the getter sets StandardKoordinatenSystem to the
      /// crs of a standard entry. If several are standard, the last one in sort order wins.
      /// </summary>
      public List<string> NamenDerKoordinatensysteme { get { var liste = new List<string>(); foreach (IAA_Koordinatenreferenzsystemangaben krs in koordinatenangaben.Values) { if (!krs.standard) { if (!liste.Contains(krs.crs)) liste.Add(krs.crs); } else StandardKoordinatenSystem = krs.crs; } return liste; } }

      /// <summary>
      /// Copies the keys of the static AA_Objekt.AlleModellArten in their enumeration order.
      /// </summary>
      public List<string> NamenDerModelle
      {
         get
         {
            List<string> erg = new List<string>();
            foreach (string str in AA_Objekt.AlleModellArten.Keys)
               erg.Add(str);
            return erg;
         }
      }


      public List<NortaZa> AllePunkte { get { return NortaZa.AllePunkte; } }

      /// <summary>
      /// Returns null for an unknown key instead of throwing as the dictionary indexer would.
      /// </summary>
      public IAA_Objekt getHat(string key)
      {
         if (featureMember.ContainsKey(key)) return featureMember[key];
         return null;
      }
      public override bool LeseBestand(XmlReader xmlR, string fileName)
      {
         FileName = fileName;
                 _NutzungenSindZugeordnet=false;

          Console.WriteLine("LeseBestand "+fileName);
            int nodenr = 0;
            bool erfolgreich = true;

            // A FeatureCollection root is handed to LeseFeatureCollection and returns true at
            // once. The four accepted roots only set the version here, and any other root throws
            // FenteNorException.
            switch (xmlR.LocalName)
            {
                case "AX_Bestandsdatenauszug":
                case "AX_Fortfuehrungsauftrag":
                case "GB_Fortfuehrungsauftrag":
                case "AX_NutzerbezogeneBestandsdatenaktualisierung_NBA":
                    GetGeoInfoDokVersionNumber(xmlR);
                    Console.WriteLine(_GeoInfoDokVersion);
                  break;
                case "FeatureCollection":
                    LeseFeatureCollection(xmlR);
                  return erfolgreich;
                default:
                    Console.WriteLine(nodenr + xmlR.LocalName + " ist der falsche Nodename. AX_Bestandsdatenauszug erwartet");
                    throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. AX_Bestandsdatenauszug erwartet");
            }
            // Elements read together with their content (ReadInnerXml, ReadElementContentAs..., the
            // attribute classes) leave the reader on the node after them, which is not read over.
            bool weitergelesen = false;
            while (xmlR.EOF == false)
            {
                if (!weitergelesen)
                    xmlR.Read();
                weitergelesen = false;
                nodenr++;
                string localName = xmlR.LocalName;
                // Only element nodes are dispatched; end tags, text and whitespace just move the
                // loop on.
                if (xmlR.NodeType == XmlNodeType.Element)
                {
                  // Raised for every element name before it is handled, so listeners see child
                  // elements of ignored elements too.
                  OnStatusmeldend(localName);
 switch (localName)
                        {
                            case "erlaeuterung":
                                erlaeuterung.Text = xmlR.ReadElementContentAsString();
                                weitergelesen = true;
                                break;
                            case "erfolgreich":
                                Erfolgreich = xmlR.ReadElementContentAsBoolean();
                                weitergelesen = true;
                                break;
                            case "antragsnummer":
                                Antragsnummer = xmlR.ReadElementContentAsString();
                                weitergelesen = true;
                                break;
                            case "auftragsnummer":
                                Auftragsnummer = xmlR.ReadElementContentAsString();
                                weitergelesen = true;
                                break;
                            case "allgemeineAngaben":
                                allgemeineAngaben = new AX_K_Benutzungsergebnis(xmlR, "BEN");
                                weitergelesen = true;
                                break;
                            case "koordinatenangaben":
                                var angaben = new AA_Koordinatenreferenzsystemangaben(xmlR, "CRS");
                                // Assigning through the indexer lets a repeated crs replace the
                                // earlier entry, where Add would throw.
                                koordinatenangaben[angaben.crs] = angaben;
                                if (angaben.standard)
                                {
                                    // A standard entry sets both the instance default and the
                                    // shared gml_ default behind VorgabeKoordinatenSystem.
                                    // Geometry read after this point without a srsName uses it.
                                    StandardKoordinatenSystem = angaben.crs;
                                    VelbeTra.gml_.VorgabeKoordinatenSystem = angaben.crs;
                              NAS_Utility.ReportMessages("LeseBestand", LogEventType.Information, "Vorgabecrs: " + VelbeTra.gml_.VorgabeKoordinatenSystem);
                        }
                                break;
                            // The result of LeseEnthaelt is the only thing that can end the loop
                            // early: false stops reading at the check below, and LeseBestand
                            // returns false.
                            case "enthaelt": erfolgreich = LeseEnthaelt(xmlR); 
                                break;
                            case "geaenderteObjekte": LeseGeaenderteObjekte(xmlR); 
                                break;
                            case "portionskennung": 
                                Portionskennung = new AX_Portionskennung(xmlR, "PKG"); 
                                weitergelesen = true;
                                break;
                            // These elements are only recognised. The next Read steps into their
                            // content, and any child elements reach this switch like other nodes.
                            case "letzteAbgabeArt": break;
                            case "#comment": break;
                            case "ausgabeform": break;
                            case "profilkennung": break;
                            case "abgabeintervallEnde": break;
                            case "verarbeitungsart": break;
                            case "geometriebehandlung": break;
                            case "mitTemporaeremArbeitsbereich": break;
                            case "mitObjektenImFortfuehrungsgebiet": break;
                            case "mitFortfuehrungsnachweis": break;
                            // Unknown elements are only logged to the console and reading
                            // continues.
                            default:
                                Console.WriteLine(nodenr + " unbeh AX_Bestandsdatenauszug:" + localName);
                                break;
                        }

                }
            
                if (erfolgreich==false)
                {
                    Console.WriteLine("LeseBestand: abgebrochen. " + FileName);
                    break;
                }
           }
 
            return erfolgreich;
        }

      /// <summary>
      /// Takes the xmlns attribute, splits it on '/' and parses the last segment with the invariant
      /// culture. For example, a namespace ending in "/7.1" gives 7.1. A missing attribute, a
      /// trailing '/' or a non-numeric segment leaves the previous value unchanged.
      /// </summary>
      private void GetGeoInfoDokVersionNumber(XmlReader xmlR)
      {
         string xmlns = PelnoLix._GetIdFromAttributeId("xmlns", xmlR);
         if (xmlns != null)
         {
            string[] str = xmlns.Split('/');
            string lastNamespace = str[str.Length - 1];
            double geoInfoDokVersion;
            if (double.TryParse(lastNamespace, NumberStyles.Float, CultureInfo.InvariantCulture, out geoInfoDokVersion))
            {
               _GeoInfoDokVersion = geoInfoDokVersion;
               // Also set on the static AA_Objekt field, so code that reads it sees the version of
               // the most recently read document.
               AA_Objekt.GeoInfoDokVersion = _GeoInfoDokVersion;
            }
         }
      }

      public int crsCount { get { return koordinatenangaben.Count; } }

      public IAA_Koordinatenreferenzsystemangaben getKoordinatenSystemByCrs(string index)
      {
        if (koordinatenangaben.ContainsKey(index)) return koordinatenangaben[index]; else return null;
      }

      /// <summary>
      /// Returns null when index is at or past the count; a negative index still reaches
      /// Keys[index], which throws ArgumentOutOfRangeException.
      /// </summary>
      public string getCrsByIndex(int index)
      {
          if (index < koordinatenangaben.Keys.Count) return koordinatenangaben.Keys[index]; else return null;
      }

      /// <summary>
      /// The licence and program strings are fixed values. Creation day and time come from the
      /// local clock at construction and are formatted with the current culture's long date and
      /// time patterns.
      /// </summary>
      void InitializeInternals()
      {
         _Lizenznehmer = "TestLizenz";
         _GeoInfoDokVersion = 6.0;
         _MainProgrammAndVersion = "TestProgramm";
         System.DateTime dateTime = System.DateTime.Now;
         _CreationDay = dateTime.ToLongDateString();
         _CreationTime = dateTime.ToLongTimeString();
         NortaZa.Reset();
         AX_Flurstueck.Reset();
         AA_Objekt.Reset();
         AP_PTOExtra.ResetAP_PTOs();
         FM_Bestand_featureMemberDictionary.StaticInit();
         // Only creates the dictionary when none exists yet, and the read filter below is given
         // this same instance.
         if (featureMember == null)
            featureMember = GetFeatureListe();
         koordinatenangaben = new SortedList<string, IAA_Koordinatenreferenzsystemangaben>();
         JumpTableReader = CreateJumpTableReader();
         EinleseFilter = GetReadFilter();
         ((BestandEinleseFilter)EinleseFilter).featureMember = featureMember;
      }

      /// <summary>
      /// Every attribute starts with an empty or "false" default, so a document that leaves out
      /// these elements still yields these values.
      /// </summary>
      void InitializeStandardAttributes()
      {
         erlaeuterung = GetFM_NAS_StringAttribut("", "erlaeuterung", "ERL");
         _erfolgreich = GetFM_NAS_BooleanAttribut("false", "erfolgreich", "ERF");
         _antragsnummer = GetFM_NAS_StringAttribut("", "antragsnummer", "ANT");
         _auftragsnummer = GetFM_NAS_StringAttribut("", "auftragsnummer", "AUF");
         allgemeineAngaben = new AX_K_Benutzungsergebnis("BEN");
         allgemeineAngaben.xmlBezeichnung = "allgemeineAngaben";
         // Uses the shared default as it stands at construction, not a standard crs found later by
         // LeseBestand.
         BoundedBy = new gml_boundedBy(gml_.VorgabeKoordinatenSystem);
      }
   }
}
