/*
 * Base for the drawing elements of a signature: line colour, stroke width, line cap and line join,
 * and a plot-style name built from them. The name is built on the first read of
 * LinienPlotstyleName and cached behind a flag. LinienPlotstyleNameWeiß builds a white variant
 * without disturbing that cache. AnalyseXML, GetXml and Elementyp throw NotImplementedException
 * here, so each concrete element has to override them.
 */
using System;
using PelroTro;
using System.Text;
using System.Xml;
using PelroTro.CadBase;
using PelroTro.FenteNor;

public abstract class ALKIS_Signatur_ElementBase : FM_AA_XmlBase, IALKIS_Signatur_ElementBase
    {
        #region DEF:FELDER
        protected bool _IsPlotstyleName;
        protected ALKIS_Linienabschluss _Linienabschluss;
        protected string _Linienfarbe;
        protected ALKIS_Linienscheitel _Linienscheitel;
        protected int _Strichstärke;
        protected string _PlotStyleName;

        #endregion
        #region DEF:EIGENSCHAFTEN
        public IALKIS_Strichart Strichart { get; set; }
        #endregion
        #region DEF:KONSTRUKTOREN
        internal ALKIS_Signatur_ElementBase()
        {
            // Every element starts with the 'no colour' name; a subclass may replace it, as the
            // line constructor does with black.
            _Linienfarbe = ALKIS_FarbNamen.LinienfarbeKeine;


        }
        #endregion
        #region DEF:PROPERTIES
        internal virtual ALKIS_Signatur_ElementTyp Elementyp
        {
            get { throw new NotImplementedException("Elementyp"); }
        }
        public ALKIS_Linienabschluss Linienabschluss
        {
            get
            {
                return _Linienabschluss;
            }
            set
            {
                _Linienabschluss = value;
            }
        }
        public string Linienfarbe
        {
            get
            {
                return _Linienfarbe;
            }
            set
            {
                _Linienfarbe = value;
            }
        }
        public ALKIS_Linienscheitel Linienscheitel
        {
            get
            {
                return _Linienscheitel;
            }
            set
            {
                _Linienscheitel = value;
            }
        }
        public int Strichstärke
        {
            get
            {
                return _Strichstärke;
            }
            set
            {
                _Strichstärke = value;
            }
        }
        /// <summary>
        /// Builds the plot-style name as if the colour were white, then puts back the colour,
        /// the cached name and its flag. All must be saved before they are overwritten.
        /// </summary>
        public string LinienPlotstyleNameWeiß
        {
            get
            {
                string lfb = _Linienfarbe;
                string ps = _PlotStyleName;
                bool isPs = _IsPlotstyleName;
                _Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
                // Clearing the flag makes LinienPlotstyleName rebuild the name instead of
                // returning the cached one with the real colour.
                _IsPlotstyleName = false;
                string rr = LinienPlotstyleName;
                _Linienfarbe = lfb;
                _PlotStyleName = ps;
                _IsPlotstyleName = isPs;

                return rr;
            }
        }
        /// <summary>
        /// Built as the colour name, '_' and the width, then '_Ab' or '_Ru' for the cap and '_Ru'
        /// or '_Sp' for the join; other enum values add nothing. For example, colour
        /// 'Schwarz_C0_M0_Y0_K100_R000_G000_B000', width 18 and round cap and join give
        /// 'Schwarz_C0_M0_Y0_K100_R000_G000_B000_18_Ru_Ru'. The setters above never clear the flag,
        /// so set all four values before the first read.
        /// </summary>
        public string LinienPlotstyleName
        {
            get
            {
                if (!_IsPlotstyleName)
                {
                    _IsPlotstyleName = true;
                    _PlotStyleName = _Linienfarbe + "_" + _Strichstärke.ToString();
                    switch (_Linienabschluss)
                    {
                        case ALKIS_Linienabschluss.Abgeschnitten:
                            _PlotStyleName += "_Ab";
                            break;
                        case ALKIS_Linienabschluss.Rund:
                            _PlotStyleName += "_Ru";
                            break;
                    }
                    switch (_Linienscheitel)
                    {
                        case ALKIS_Linienscheitel.Rund:
                            _PlotStyleName += "_Ru";
                            break;

                        case ALKIS_Linienscheitel.Spitz:
                            _PlotStyleName += "_Sp";
                            break;

                    }
                }
                return _PlotStyleName;
            }
        }
        #endregion

        /// <summary>
        /// Both throw until a subclass overrides them. ALKIS_Signatur.GetXml calls GetXml on every
        /// element, so an element type without an override makes that call fail.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlNN)
        {
            throw new NotImplementedException("AnalyseXML");
        }

        public virtual void GetXml(StringBuilder sb)
        {
            throw new NotImplementedException("GetXml");
        }
    }
