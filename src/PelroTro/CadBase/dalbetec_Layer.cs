/*
 * Represents one drawing layer: it holds the layer's display settings, counts the elements
 * assigned to it and writes itself as a LAYER record into DXF text. The constructor sets defaults
 * through the owning layers collection's document, which later serves property setters and output.
 * AddElement and RemoveElement keep a running element count that EnthältElemente reads. DXF_String
 * checks the document's AcadVersion to decide which group codes to emit; versions above 12 get
 * handles, subclass markers, true colour, lineweight, plot flag and plot-style handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace PelroTro.CadBase
{
    [ComVisible(false)]
    public sealed class dalbetec_Layer : DALBETEC_Table_Elements, Ifm_ac_Layer
    {
        internal dalbetec_Layer(string name, Ifm_ac_LayersCollection owner) : base(name, owner.Document)
        {
            // _Owner must be assigned before PlotStyleName below, because that setter reaches the
            // document through _Owner.
            this._Owner = owner;
            // Goes through the property so the plot style is registered and _PlotStyleHandle is
            // filled; the other defaults are written straight to fields.
            this.PlotStyleName = "Normal";
            this.Color = 7;
            this._Description = "";
            this._Freeze = false;
            this._LayerOn = true;
            this._LineType = "Continuous";
            this._LineWeight = -1;
            this._Lock = false;
            this._Plottable = true;
            this._ElementeCount = 0;

            Used = false;
            _used_save = false;
        }

        /// <summary>
        /// Increments the count and stamps this layer's name onto the element, so the element and
        /// the layer stay matched.
        /// </summary>
        public void AddElement(I_dalbetec_Element element)
        {
            this._ElementeCount++;
            element.LayerName = this.Name;

            // Both flags are set, so a layer that has ever received an element stays marked as
            // used.
            this.Used = true;
            this._used_save = true;
        }

        internal void RemoveElement(I_dalbetec_Element element)
        {
            // Only the count is decremented; the used flags stay as they are.
            this._ElementeCount--;
        }

        internal bool DELETE()
        {
            bool deleted = false;
            return deleted;
        }

        /// <summary>
        /// Copies through the public setters, so Color's range check and LineType's lookup still
        /// apply. Description, TrueColor and PlotStyleName are not copied.
        /// </summary>
        internal void GetPropertiesFromLayer(dalbetec_Layer otherlayer)
        {
            this.Color = otherlayer.Color;
            this.Freeze = otherlayer.Freeze;
            this.LayerOn = otherlayer.LayerOn;
            this.LineType = otherlayer.LineType;
            this.LineWeight = otherlayer.LineWeight;
            this.Locked = otherlayer.Locked;
            this.Plottable = otherlayer.Plottable;
        }

        /// <summary>
        /// Appends DXF group-code/value line pairs for this layer to o_str, in the order the record
        /// expects.
        /// </summary>
        public override void DXF_String(StringBuilder o_str)
        {
            o_str.AppendLine(" 0");
            o_str.AppendLine("LAYER");

            if ((this._Owner.Document.AcadVersion > 12))
            {
                o_str.AppendLine(" 5");
                o_str.AppendLine(this._Handle);

                o_str.AppendLine("100");
                o_str.AppendLine("AcDbSymbolTableRecord");

                o_str.AppendLine("100");
                o_str.AppendLine("AcDbLayerTableRecord");
            }

            o_str.AppendLine(" 2");
            if ((this._Owner.Document.AcadVersion > 12))
            {
                o_str.AppendLine(this.Name);
            }
            else
            {
                // For version 12 and below, spaces in the name become underscores, and the new
                // name is stored back on the layer, not only written out.
                this._Name = this.Name.Replace(' ', '_');
                o_str.AppendLine(this.Name);
            }

            o_str.AppendLine(" 70");
            // Flag bits: 1 means frozen and 4 means locked, so a frozen, locked layer writes 5.
            int Flags = 0;
            if ((this.Freeze))
            {
                Flags += 1;
            }
            if ((this.Locked))
            {
                Flags += 4;
            }
            o_str.AppendLine(Flags.ToString());

            o_str.AppendLine(" 62");
            // A layer that is off writes its colour number negated, for example colour 7 becomes
            // -7.
            if ((this._LayerOn))
            {
                o_str.AppendLine(this.Color.ToString());
            }
            else
            {
                o_str.AppendLine((-this.Color).ToString());
            }

            if ((this._Owner.Document.AcadVersion > 12))
            {
                if ((this._TrueColor != null))
                {
                    // The group code and the RGB value go into one AppendLine call, joined by a
                    // CRLF, so they still end up on two lines.
                    o_str.AppendLine(" 420\r\n" + this._TrueColor.RGB_Wert.ToString());
                }
            }

            o_str.AppendLine(" 6");
            o_str.AppendLine(this.LineType);

            if ((this._Owner.Document.AcadVersion > 12))
            {
                o_str.AppendLine("370");
                o_str.AppendLine(this.LineWeight.ToString());

                // Group 290 is written only for non-plottable layers, as 0; plottable layers leave
                // it out.
                if ((!this.Plottable))
                {
                    o_str.AppendLine("290");
                    o_str.AppendLine("  0");
                }
                o_str.AppendLine("390");
                o_str.AppendLine(this._PlotStyleHandle);
            }
        }

        #region Eigenschaften

        public int Color
        {
            get
            {
                return this._Color;
            }
            set
            {
                // Values outside 0 to 256 are silently ignored, and the previous colour is kept.
                if ((value >= 0) && (value <= 256))
                {
                    this._Color = value;
                }
            }
        }
        public dalbetec_TrueColor TrueColor
        {
            get
            {
                return this._TrueColor;
            }
            set
            {
                this._TrueColor = value;
            }
        }

        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }
        public Ifm_ac_Zeichnung Document
        {
            get
            {
                return this._Owner.Document;
            }
        }
        public bool Freeze
        {
            get
            {
                return this._Freeze;
            }
            set
            {
                this._Freeze = value;
            }
        }
        public bool LayerOn
        {
            get
            {
                return this._LayerOn;
            }
            set
            {
                this._LayerOn = value;
            }
        }
        public string LineType
        {
            get
            {
                return this._LineType;
            }
            set
            {
                // A null value is ignored. The name is looked up in the document's line types
                // before it is stored, so if that lookup throws, the old line type stays in place.
                if ((value != null))
                {
                    this.Document.LineTypes.Item(value);
                    this._LineType = value;
                }
            }
        }
        public int LineWeight
        {
            get
            {
                return this._LineWeight;
            }
            set
            {
                this._LineWeight = value;
            }
        }
        public bool Locked
        {
            get
            {
                return this._Lock;
            }
            set
            {
                this._Lock = value;
            }
        }

        public bool Plottable
        {
            get
            {
                return this._Plottable;
            }
            set
            {
                this._Plottable = value;
            }
        }
        public string PlotStyleName
        {
            get
            {
                return this._PlotStyleName;
            }
            set
            {
                // The handle that comes back from registering the name is kept for the 390 group
                // in DXF_String.
                this._PlotStyleHandle = this._Owner.Document.ObjectsCollection.AddPlotStyleName(value);
                this._PlotStyleName = value;
            }
        }
        public Ifm_ac_LayersCollection Owner
        {
            get
            {
                return this._Owner;
            }
        }

        #endregion
        /// <summary>
        /// Hands this layer to the visitor, which does the type-specific work.
        /// </summary>
        public void Accept(ILayerVisitor visitor)
        {
            visitor.Visit(this);
        }
        /// <summary>
        /// True only while the running element count is above zero.
        /// </summary>
        public bool EnthältElemente
        {
            get
            {
                return (this._ElementeCount > 0);
            }
        }

        #region Felder

        bool _Freeze;
        bool _LayerOn;
        string _LineType;
        int _LineWeight;
        bool _Lock;
        Ifm_ac_LayersCollection _Owner;
        string _PlotStyleHandle;
        bool _Plottable;
        int _ElementeCount;
        int _Color;
        dalbetec_TrueColor _TrueColor;
        string _Description;
        string _PlotStyleName;

        #endregion
    }
}
