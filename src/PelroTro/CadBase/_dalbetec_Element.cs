/*
 * Abstract base for drawing entities that holds the common DXF entity properties: layer, line
 * type, color, true color, line weight, plot style, paper space flag, hyperlink and extended data.
 * DXF_String writes an entity as a fixed sequence. The common group codes come from
 * DXF_String_Eig, then the hooks DXF_StringBegin, hyperlink and XData (newer formats only), and
 * DXF_StringEnd. Subclasses override those hooks to add their own codes. ReadDXF maps the same
 * common group codes back into the fields. Layer and line type are resolved by name through the
 * owning drawing's tables, so the drawing must be set before any of them. A static helper
 * intersects a line with a circle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PelroTro.CadBase
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class _dalbetec_Element : I_dalbetec_Element
    {

        #region Fields (20) 

        /// <summary>
        /// Linientypfaktor des Elements.
        /// </summary>
        protected double _LTScale;

        protected Int32 _sichtbar;
        /// <summary>
        /// Sammelt alle XDaten die anhängend an das Element sind in diesem XDataCollection.
        /// </summary>
        XDataCollection XData;

        /// <summary>
        /// sacht im Kontext welche Darstellung das Element haben soll.
        /// </summary>
        protected string _PlotStyleHandle;

        /// <summary>
        /// Die Farbenummer des Objektes
        /// </summary>
        protected Int32 _Farbe;

        /// <summary>
        /// Dient dazu die Threedpolylines in "besonderen" Layern immer sichtbar zu machen.
        /// </summary>
        protected Int32 _DarstellungsPriorität;

        /// <summary>
        /// Das Dokument, bzw der DXFwriter, der das Element erzeugt hat, existieren maximal einer.
        /// </summary>
        protected Ifm_ac_Zeichnung _Document;

        /// <summary>
        /// Hält im Nutzungsfall den Bezeichner des Elementtyp:
        /// z.B. POINT, LINE, RECT, CIRCLE, POLYLINE usw.
        /// </summary>
        protected String _ElementTyp;

        /// <summary>
        /// Steckt immer im dxf-File. Ist das "Datenbank-Handle" des Elements und immer eindeutig. 
        /// </summary>
        protected string _Handle;

        /// <summary>
        /// Hält den Hyperlabel, bzw den Link auf das Element
        /// </summary>
        protected IFM_AC_Hyperlabel _Hyperlabel;

        /// <summary>
        /// Markiert das Element als im Papierraum liegend. Default ist false
        /// </summary>
        protected bool _IsInPaperSpace;

        /// <summary>
        /// Interner Zeiger auf den Layer
        /// </summary>
        protected Ifm_ac_Layer _oLayer;
        /// <summary>
        /// Linientyp
        /// </summary>
        protected IFM_AC_LType _LineType;
        /// <summary>
        /// aktive Linienstärke
        /// </summary>
        protected Int32 _LineWeight;

        /// <summary>
        /// Referenz auf besitzende Blockdef. Kann null sein.
        /// </summary>
        protected Ifm_ac_Block _Owner;
        /// <summary>
        /// Farbe in RGB-Wert
        /// </summary>
        private dalbetec_TrueColor _WahreFarbe;



        #endregion Fields 


        #region Constructors (1) 

        /// <summary>
        /// The defaults set here (color 256, line weight -3, line type scale 1.0, line type
        /// "ByLayer") are exactly the values DXF_String_Eig leaves out, so a fresh element writes
        /// only its layer among the optional codes.
        /// </summary>
        internal _dalbetec_Element(Ifm_ac_Zeichnung zeichnung)
        {
            // Without a drawing, the element gets its own new dalbetec_Zeichnung, so Document is
            // never null.
            if (zeichnung == null)
            {
                _Document = new dalbetec_Zeichnung();
            }
            else
            {
                _Document = zeichnung;
            }
            _ElementTyp = "";
            _Handle = "";
            // This must come after _Document is assigned, because the setter looks the layer up in
            // Document.Layers.
            LayerName   = "0";
            LineTypeName   = "ByLayer";
            _Farbe = 256; //ByLayer
            _LTScale = 1.0;
            _sichtbar = 0; //Sichtbar
            _LineWeight = -3; //ByLayer
            XData       = new XDataCollection();
        }

       
        #endregion Constructors 


        #region Properties (21) 

        internal string ClassName { get; set; }

        public int Color
        {
            get
            {
                return _Farbe;
            }
            set
            {
                _Farbe = value;
                // Setting an indexed color drops any true color, so code 420 is no longer written
                // alongside the new code 62.
                _WahreFarbe = null;
            }
        }

        public int DarstellungsPriorität
        {
            get
            {
                return _DarstellungsPriorität;
            }
            set
            {
                _DarstellungsPriorität = value;
            }
        }
        
        public  Ifm_ac_Zeichnung Document
        {
            get
            {
                return _Document;
            }
        }

        public string ElementTyp
        {
            get
            {
                return _ElementTyp;
            }
            set
            {
                _ElementTyp = value;
            }
        }

        public virtual string Handle
        {
            set
            {
                _Handle = value;
            }
            get
            {
                return _Handle;
            }
        }

        public IFM_AC_Hyperlabel Hyperlabel
        {
            set
            {
                _Hyperlabel = value;
            }
            get
            {
                return _Hyperlabel;
            }
        }

        public bool IsInPaperSpace
        {
            get
            {
                return _IsInPaperSpace;
            }
            set
            {
                _IsInPaperSpace = value;
            }
        }

        public Ifm_ac_Layer Layer
        {
            get 
            {
                return _oLayer;
            }
        }

        public string LayerName
        {
            get 
            { 
                return _oLayer.Name;
            }
            set
            {
                // The name is not stored; the layer object from the drawing's table is kept, and
                // the getter returns that object's name.
                _oLayer = Document.Layers.GetItem(value);
            }
        }

        public string LineTypeName
        {
            get
            {
                return _LineType.Name;
            }
            set
            {
                // The line type is resolved through the drawing's line type table; the getter
                // reports the name of the resolved object.
                _LineType = Document.LineTypes.Item(value);
            }
        }

        public IFM_AC_LType LineType
        {
            set { this._LineType = value; }
        }

        public Int32 LineWeight
        {
            set
            {
                this._LineWeight = value;
            }
        }

        public Ifm_ac_Block Owner
        {
            get
            {
                return _Owner;
            }
            set
            {
                _Owner = value;
            }
        }

        public string OwnerHandle { get; set; }

        public string PlotStyleName
        {
            set
            {
                // Without an owning block, the plot style name is ignored and no 390 code is
                // written.
                if (Owner != null)
                {
                    // The owner's drawing registers the name and returns the handle that is
                    // written as group code 390.
                    _PlotStyleHandle = Owner.Document.ObjectsCollection.AddPlotStyleName(value);
                }
            }
        }

        public dalbetec_TrueColor TrueColor
        {
            set
            {
                this._WahreFarbe = value;
            }
            get
            {
                return _WahreFarbe;
            }
        }
        #endregion Properties 
        #region Methods (3) 

        /// <summary>
        /// Implements the Visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public void Accept(IElementVisitor visitor)
        {
            visitor.Visit(this);
        }


        /// <summary>
        /// Fügt ein oder mehrere XData am Schluss des Elementes zu.
        /// </summary>
        public void AddXData(IXDATA xdata)
        {
            if (xdata != null)
            {
                // XData entries are keyed by application name, and each application name is also
                // registered with the drawing as an AppID.
                XData.Add(xdata.ApplicationName, xdata);
                Document.AddAppId((string)xdata.ApplicationName);
            }
        }



        public virtual void DXF_String(StringBuilder o_str, IFM_AC_BlockReference block)
        {
            // The element is written on the block reference's layer, and its own layer is restored
            // afterwards so the element itself is left unchanged.
            Ifm_ac_Layer LayerZwischenablage;
            LayerZwischenablage = _oLayer;
            LayerName = block.LayerName;
            // The block's insertion point, scale and rotation are passed to the transformed
            // overload, which only some subclasses override; in this class that overload writes
            // nothing.
            DXF_String(o_str, block.InsertionPoint, block.Scale, block._Rotation);
            _oLayer = LayerZwischenablage;
        }


        public virtual void DXF_String(System.Text.StringBuilder o_str)
        {
            // The call order forms a fixed template: common properties, subclass header, hyperlink
            // and XData, subclass body.
            this.DXF_StringPrepare();
            this.DXF_String_Eig(o_str);
            this.DXF_StringBegin(o_str);
            // Hyperlink and XData are written only for format versions above 12.
            if (this._Document.AcadVersion > 12)
            {
                if (this.Hyperlabel != null)
                    this.Hyperlabel.DXF_String(o_str);
                foreach (IXDATA idata in this.XData.Values)
                    idata.DXF_String(o_str);
            }
            this.DXF_StringEnd(o_str);
        }


        public void DXF_String_Eig(StringBuilder o_str)
        {
            // Each group code and its value go on separate lines; for example, a type "LINE"
            // produces "  0", "LINE".
            o_str.AppendLine("  0\r\n" + _ElementTyp);
            o_str.AppendLine("  5\r\n" + _Handle);
            // Dictionary hook, owner handle and the AcDbEntity subclass marker exist only for
            // versions above 12.
            if (_Document.AcadVersion > 12)
            {
                DXF_String_Dict(o_str);
                o_str.AppendLine("330\r\n" + OwnerHandle);
                o_str.AppendLine("100\r\nAcDbEntity");
            }
            if (this._IsInPaperSpace)
                o_str.AppendLine(" 67\r\n     1");
            o_str.AppendLine("  8\r\n" + LayerName.Trim() );
            if (LineTypeName != "ByLayer")
                o_str.AppendLine("  6\r\n" + LineTypeName.Trim());
            // The color is right-aligned to six characters; for example, color 1 is written as "
            // 1".
            if (this._Farbe != 256)
                o_str.AppendLine(" 62\r\n" + this._Farbe.ToString().PadLeft(6));
            if (this._Document.AcadVersion > 12)
            {
                if (this._LineWeight != -3)
                    o_str.AppendLine("370\r\n" + this._LineWeight.ToString());
                if (this._WahreFarbe != null)
                    o_str.AppendLine("420\r\n" + this._WahreFarbe.RGB_Wert.ToString());
                if (this._PlotStyleHandle != null)
                    o_str.AppendLine("390\r\n" + this._PlotStyleHandle);
            }
            // The line type scale goes through _DALBETEC_StrP, which gives invariant dot notation
            // without trailing zeros.
            if (this._LTScale != 1.0)
                o_str.AppendLine(" 48\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(this._LTScale));
            if (this._Document.AcadVersion > 12)
                o_str.AppendLine("100\r\n" + this.ClassName);
        }


        public virtual void DXF_String_Dict(StringBuilder o_str)
        {
            //nur von LWPolyLine überschrieben
        }
        internal void DXF_StringPrepare()
        {
        }

        public virtual void DXF_StringBegin(StringBuilder o_str)
        {
            //nur bei LWPolyLine
        }

        public virtual void DXF_StringEnd(StringBuilder o_str)
        {
        }
        #endregion Methods 

        #region Einlesen und Untersützende Typen (1) 

        public virtual void DXF_String(StringBuilder o_str, IFM_AC_Triple insertionPoint, IFM_AC_Triple scale, double rotation)
        {
            //Wird von CirlceArc Block und Text ueberschrieben
        }

        internal void ReadDXF(DXFGroup group)
        {
            // Group codes are compared as strings, so the DXFGroup must deliver them without
            // padding for a case to match.
            switch (group.GroupCode)
            {
                case "8":
                    this.LayerName = group.AsString;
                    break;
                case "6":
                    this.LineTypeName = group.AsString;
                    break;
                case "62":
                    this._Farbe = group.AsInt32;
                    break;
                case "67":
                    this._IsInPaperSpace = group.AsBoolean;
                    break;
                case "370":
                    this._LineWeight = group.AsInt32;
                    break;
                // For example, 16744448 yields R 255, G 128, B 0, because >> binds tighter than &.
                case "420":
                    // The RGB value read back is R * 65536 + G * 256 + B.
                    this._WahreFarbe = new dalbetec_TrueColor(group.AsInt32 >> 16 & 255, group.AsInt32 >> 8 & 255, group.AsInt32 & 255);
                    break;
                case "390":
                    this._PlotStyleHandle = group.AsString;
                    break;
                // Handle, owner and subclass markers are accepted but not stored here.
                case "5":
                case "330":
                case "100":
                    break;
                case "48":
                    this._LTScale = group.AsDouble;
                    break;
                default:
                    // Unknown codes are only reported on the console, and reading continues.
                    Console.WriteLine("PELROTRO.CADBASE._DALBETEC_ELEMENT.READDXF Unhandled GroupCode in " + GetType().Name + " : " + group.GroupCode);
                    break;
            }
        }
        #endregion Einlesen und Untersützende Typen 




        public virtual void GetLimiten(IFM_AC_Limiten limiten)
        {
        }

        public virtual IFM_AC_Triple[] IntersectWith(Ifm_ac_Linie element, acExtendOption intersectionmode)
        {
            // Intersection, offset and move throw NotSupportedException unless a subclass provides
            // them.
            throw new NotSupportedException();
        }

        public virtual IFM_AC_Triple[] IntersectWith(Ifm_ac_Bogen element, acExtendOption intersectionmode)
        {
            throw new NotSupportedException();
        }

        public void MarkiereLayerAlsbenutzt()
        {

            // Elements without a resolved layer are skipped, and no layer is marked.
            if (_oLayer != null)
                _oLayer.SetUsedState();

        }


        public virtual I_dalbetec_Element[] Offset(double distance)
        {
            throw new NotSupportedException();
        }

        public virtual void Move(IFM_AC_Triple startpoint, IFM_AC_Triple endpoint)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Schnittpunkte einer Linie mit einem Bogen
        /// </summary>
        internal static IFM_AC_Triple[] IntersectWith(Ifm_ac_Linie line, Ifm_ac_Bogen arc, acExtendOption intersectionmode)
        {
            if (line == null) throw new ArgumentNullException("Line darf nicht NULL sein.");
            if (arc == null) throw new ArgumentNullException("Arc darf nicht NULL sein.");
            // A zero length would cause a division by zero when the direction is normalised below.
            if (line.Length == 0.0)
                throw new ArgumentOutOfRangeException("Element (Line) darf nicht die Länge 0.0 haben.");
            if (arc.Radius == 0.0)
                throw new ArgumentOutOfRangeException("Der Radius darf nicht die Länge 0.0 haben.");

            
            List<IFM_AC_Triple> inter = new List<IFM_AC_Triple>(); 


            double p1x = line.StartPoint.Rechts;
            double p1y = line.StartPoint.Hoch;

            // (p2x, p2y) is the unit direction of the line.
            double p2x = line.Delta.Rechts / line.Length;
            double p2y = line.Delta.Hoch / line.Length;

            double cx = arc.CenterPoint.Rechts;
            double cy = arc.CenterPoint.Hoch;

            double lcx = cx - p1x;
            double lcy = cy - p1y;

            // np is the foot of the perpendicular from the circle centre onto the infinite line
            // through the segment: p1 + ((c - p1) · u) u.
            double npx = p1x + lcx * p2x * p2x + lcy * p2x * p2y;
            double npy = p1y + lcy * p2y * p2y + lcx * p2y * p2x;

            // The components are swapped relative to (c - np), but the squared sum below is the
            // same squared distance.
            double cnx = cy - npy;
            double cny = cx - npx;

            double cn = cnx * cnx + cny * cny;

            // d is r² minus the squared distance from the centre to the line. Only a strictly
            // positive value gives points, so a tangent or missing line yields an empty array.
            // Example: line (0,0) to (10,0), centre (5,3), radius 5 give np (5,0), cn 9, d 16,
            // root 4.
            double d = arc.Radius * arc.Radius - cn;
            if (d > 0.0)
            {
                d = System.Math.Sqrt(d);
                // The two points lie at np ± d along the line; in the example they are (1,0) and
                // (9,0). Segment ends and arc angles are not checked.
                double npox = npx - d * p2x;
                double npoy = npy - d * p2y;
                inter.Add(new DALBETEC_Triple(npox, npoy));

                npox = npx + d * p2x;
                npoy = npy + d * p2y;
                inter.Add(new DALBETEC_Triple(npox, npoy));
            }
            return inter.ToArray();
        }

        
    }

}
