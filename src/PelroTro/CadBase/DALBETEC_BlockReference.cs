/*
 * Models a block insertion (a DXF INSERT record) that places a named block at a point, with a
 * scale per axis and a rotation, and carries tagged attribute texts. Both constructors pass
 * through Initialize, which also fetches or creates the block definition from the drawing and
 * marks it used. Attributes are placed by GetInsertionPoint from offsets relative to the block.
 * DecorateAttrib then gives each one a handle, a layer, a text style and a rotation, and files it
 * by tag in a sorted list. On output, DXF_StringBegin writes the INSERT fields and DXF_StringEnd
 * writes the attribute sequence closed by SEQEND, unless the drawing is in Simple mode, where the
 * block's entities are written out in place instead.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DALBETEC_BlockReference : _dalbetec_Element, IFM_AC_BlockReference
    {
        private string _BlockName;
        /// <summary>
        /// Column and row counts are set to 1 by Initialize; DXF_StringBegin writes them (groups 70
        /// and 71) only when they differ from 1.
        /// </summary>
        private int _Spalten;
        private int _Zeilen;
        /// <summary>
        /// Column and row spacing are written as groups 44 and 45 only when not zero.
        /// </summary>
        private double _SpaltenAbstand = 0;
        private double _ZeilenAbstand = 0;
        private DALBETEC_Triple _Extrusion;
        /// <summary>
        /// Attributes keyed by TagString; the sorted order of the tags is the order in which
        /// DXF_StringEnd writes them.
        /// </summary>
        private SortedList<string, Ifm_ac_AttributeReference>
            _arAttribs;
        /// <summary>
        /// Handle reserved in Initialize for the SEQEND record that closes the attribute list.
        /// </summary>
        private string _Seqend_Handle;
        private Ifm_ac_Block _referencedBlock;
        private IFM_AC_Triple _Scale;
        private I_AC_Punkt _InsertionPoint;
        /// <summary>
        /// Copies of the scale per axis, used by GetInsertionPoint and by the 41/42/43 output.
        /// </summary>
        private double _XScale;
        private double _YScale;
        private double _ZScale;

        public string BlockName { get { return _BlockName; } }

        /// <summary>
        /// The rotation is given in the drawing's angle unit and is stored in radians by the
        /// Rotation setter.
        /// </summary>
        internal DALBETEC_BlockReference(IFM_AC_Triple insertionpoint,
                string name,
                double scr, double sch, double scho,
                double rotation,
                Ifm_ac_Block entitycollection, Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            Owner = entitycollection;
            this._Scale = new DALBETEC_Triple(scr, sch, scho);
            this.Initialize(name, insertionpoint.Rechts, insertionpoint.Hoch, insertionpoint.Hoehe, this.Scale, rotation);
        }

        /// <summary>
        /// Creates an insertion with unit scale and no rotation.
        /// </summary>
        internal DALBETEC_BlockReference(string name, double r, double h, double Ho, Ifm_ac_Block EntityCollection, Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            Owner = EntityCollection;
            this._Scale = new DALBETEC_Triple(1, 1, 1);
            this.Initialize(name, r, h, Ho, this.Scale, 0);
        }

        /// <summary>
        /// Resets the counts to 1 and the extrusion to +Z, starts an empty attribute list, reserves
        /// the SEQEND handle, and gets the default block definition for name, marking it used;
        /// calling it again discards the existing attributes.
        /// </summary>
        public void Initialize(string name, double r, double h, double Ho,
                                IFM_AC_Triple scale, double rotation)
        {
            ElementTyp = "INSERT";
            ClassName = "AcDbBlockReference";
            _BlockName = name;
            _InsertionPoint = new _AC_Punkt("0", r, h, Ho);
            _Scale = scale;
            _XScale = scale.Rechts;
            _YScale = scale.Hoch;
            _ZScale = scale.Hoehe;
            this.Rotation = rotation;
            _Spalten = 1;
            _Zeilen = 1;
            _Extrusion = new DALBETEC_Triple(0, 0, 1);
            _arAttribs = new SortedList<string, Ifm_ac_AttributeReference>();
            _Seqend_Handle = Document.DXF_Hand();
            _referencedBlock = _Document.AddDefaultBlockDef(name);
            _referencedBlock.SetUsedState();
        }

        public Ifm_ac_AttributeReference AddAttrib(string value, double r_Relative, double h_Relative, double Ho_Relative, string tag)
        {
            // Records the offsets so that later code, such as AddMultiLineAttrib, can continue
            // from the last position.
            LastRelativeRightPosition = r_Relative;
            LastRelativeHighPosition = h_Relative;
            LastRelativeHeightPosition = Ho_Relative;
            DALBETEC_Triple insertionpoint = this.GetInsertionPoint(r_Relative, h_Relative, Ho_Relative);
            Ifm_ac_AttributeReference attribute = new dalbetec_AttributeReference(value,
                                                insertionpoint, tag, _Document, this);
            this.AddAttrib(attribute);
            return attribute;
        }

        public Ifm_ac_AttributeReference AddMultiLineAttrib(string value, double r_Relative, double h_Relative, double ho_relative, string tag)
        {
            LastRelativeRightPosition = r_Relative;
            LastRelativeHighPosition = h_Relative;
            LastRelativeHeightPosition = ho_relative;

            // The value is split at each '\r' and each '\n'; RemoveEmptyEntries drops blank lines,
            // so "A\r\n\r\nB" gives two lines, while an empty value leaves no lines and
            // strzeilen[0] then throws.
            char[] chartrenner = new char[] { };
            string renner = "\r\n";
            chartrenner = renner.ToCharArray();
            string[] strzeilen = value.Split(chartrenner, StringSplitOptions.RemoveEmptyEntries);
            DALBETEC_Triple insertionpoint = this.GetInsertionPoint(r_Relative, h_Relative, ho_relative);
            // Example: tag "abc" with three lines gives ABC_001, ABC_002 and ABC_003; a single
            // line keeps "ABC" with no suffix.
            tag = tag.ToUpper();
            string postfix = "";
            if (strzeilen.Length > 1)
                postfix = "_001";

            // Only the first line becomes the multi-line attribute; OriginalTag keeps the
            // upper-cased tag without its suffix.
            Ifm_ac_MultiLineAttributeReference attrib = new dalbetec_MultiLineAttributeReference(strzeilen[0], insertionpoint, tag + postfix, _Document, this);
            attrib.OriginalTag = tag;
            this.AddAttrib(attrib);

            //Arbeit wird auf _Document ausgelagert.
            Document.ObjectsCollection.RegisterRecompose(attrib);

            // Builds the drawing-side records: a dictionary entry for the reference, a height
            // record from the attribute height, an MText in model space at the same point holding
            // the whole unsplit value, and an MText record that links entry, MText and tag and is
            // stored back in the entry.
            IFM_AC_Dict_MTextEntry dictmtext = Document.ObjectsCollection.References.RegisterMTextReference(attrib);
            dictmtext.MHeight = Document.ObjectsCollection.XRecords.AddMattHeightRecord(dictmtext, attrib.Height);

            Ifm_ac_MText mtext = this.Document.ModelSpace.CreateMText(insertionpoint, 1, value);

            IFM_AC_XRecordMattMText mattmtext = Document.ObjectsCollection.XRecords.AddMattMTextRecord(dictmtext, mtext, tag);
            mattmtext.IsForAttrib = true;
            dictmtext.MText = mattmtext;

            // ----- SpaltenvONZeiendlichgroesser1 Weiter Attribute
            if (strzeilen.Length > 1)
            {
                for (int i = 1; i <= strzeilen.Length - 1; i++)
                {
                    // Each further line moves down by 1.2 active text heights, cumulatively; with
                    // a start of 10 and a height of 2.5 the lines sit at 7 and then 4, and
                    // LastRelativeHighPosition ends at the last line.
                    LastRelativeHighPosition -= Document.ActiveTextStyle.Height * 1.2;
                    h_Relative = LastRelativeHighPosition;
                    postfix = "_" + (i + 1).ToString().PadLeft(3, '0');
                    insertionpoint = this.GetInsertionPoint(r_Relative, h_Relative, ho_relative);
                    Ifm_ac_AttributeReference attribute = new dalbetec_AttributeReference(strzeilen[i], insertionpoint, tag + postfix, _Document, this);
                    // Further lines are decorated and tied to the MText record, but they are not
                    // passed to the block definition the way the first line is.
                    this.DecorateAttrib(attribute);

                    mattmtext.RegisterAttrib(attribute);
                    attribute.ReferenceDictionary = Document.ObjectsCollection.RegisterReference(attribute);

                }
            }

            return attrib;
        }

        /// <summary>
        /// Scales the offset per axis, rotates it by _Rotation in radians about Z, and adds it to
        /// the insertion point. Example: insertion (10,20,0), XScale 2, rotation π/2, offset
        /// (1,0,0) gives r=2, so X=10 and Y=20+2=22.
        /// </summary>
        public DALBETEC_Triple GetInsertionPoint(double r_Relative, double h_Relative, double Ho_Relative)
        {
            // skalieren
            r_Relative *= this._XScale;
            h_Relative *= this._YScale;
            Ho_Relative *= this._ZScale;
            // drehen
            // XNeu  = x0+ Cos(teta)*deltax - sin(teta) * deltay_
            // YNeu  = y0+ sin(teta)*deltax + cos(teta) * deltaY
            double XNeu = _InsertionPoint.Rechts + r_Relative * Math.Cos(_Rotation) - h_Relative * Math.Sin(_Rotation);
            double YNeu = _InsertionPoint.Hoch + r_Relative * Math.Sin(_Rotation) + h_Relative * Math.Cos(_Rotation);
            // The height offset is only scaled and added, because the rotation is about the Z
            // axis.
            double HoheNeu = _InsertionPoint.Hoehe + Ho_Relative;
            //es ist nicht unwichtig, wann skaliert und wann transliert wird.
            return new DALBETEC_Triple(XNeu, YNeu, HoheNeu);
        }

        public double LastRelativeRightPosition { get; set; }
        public double LastRelativeHighPosition { get; set; }
        public double LastRelativeHeightPosition { get; set; }

        /// <summary>
        /// A failure while adding to the block definition is reported once and swallowed; the
        /// attribute stays in the list because DecorateAttrib runs first.
        /// </summary>
        private void AddAttrib(Ifm_ac_MultiLineAttributeReference Attrib)
        {
            this.DecorateAttrib(Attrib);
            try
            {
                this.Document.AddMultiLineAttributeToBlockDefinition(this, Attrib);
            }
            catch (Exception ex)
            {
                _Document.OnFehlermeldungMessageOnce(ex.ToString());
            }

        }

        //hier wird das Attribut ausgestattet und in die Attributliste übernommen.
        private void AddAttrib(Ifm_ac_AttributeReference attribute)
        {
            this.DecorateAttrib(attribute);
            try
            {
                this.Document.AddAttributeToBlockDefinition(this, attribute);
            }
            catch (Exception ex)
            {
                _Document.OnFehlermeldungMessageOnce(ex.ToString());
            }

        }

        /// <summary>
        /// Uses the active layer and text style at the time of the call. A duplicate tag is
        /// reported and the first attribute is kept; the duplicate still gets a handle, a layer
        /// membership and an OwnerHandle, but it is not listed, so it is not written and not
        /// updated by the Handle setter.
        /// </summary>
        private void DecorateAttrib(Ifm_ac_AttributeReference attribute)
        {
            attribute.Handle = _Document.DXF_Hand();
            attribute.LayerName = _Document.ActiveLayer.Name;
            _Document.ActiveLayer.AddElement(attribute);
            attribute.TextStyleName = _Document.ActiveTextStyle.Name;
            attribute.Rotation = this.Rotation;
            // Widens the limits of the owning collection by the attribute.
            attribute.GetLimiten(Owner.Limiten);
            if (_arAttribs.ContainsKey(attribute.TagString))
            {
                _Document.OnFehlermeldungMessageOnce("Block DecorateAttrib: Doppelte Attributdefinition"
                    + "\r\n" + attribute.TagString + " " + attribute.TextString
                    + "\r\n" + attribute.TagString + " " + _arAttribs[attribute.TagString].TextString  + "\r\n");
            }
            else
            {
                _arAttribs.Add(attribute.TagString, attribute);
            }
            attribute.OwnerHandle = Handle;
        }

        /// <summary>
        /// Passes a new handle on to every listed attribute, so attributes added before the
        /// reference got its handle point at the final one.
        /// </summary>
        public override string Handle
        {
            set
            {
                _Handle = value;
                foreach (Ifm_ac_AttributeReference atr in _arAttribs.Values)
                {
                    atr.OwnerHandle = value;
                }
            }
        }

        public IFM_AC_Triple Scale { get { return _Scale; } }

        /// <summary>
        /// The public value is in the drawing's angle unit; _Rotation holds radians for the
        /// geometry and for output.
        /// </summary>
        public double Rotation
        {
            get { return _Document.Radian2Unit(_Rotation); }
            set { _Rotation = _Document.Unit2Radian(value); }
        }
        public double _Rotation { get; set; }
        /// <summary>
        /// Marks this layer, each listed attribute's layer, and the referenced block as used.
        /// </summary>
        public void MarkiereLayerAlsbenutzt()
        {
            base.MarkiereLayerAlsbenutzt();
            foreach (I_dalbetec_Element element in _arAttribs.Values)
            {
                element.MarkiereLayerAlsbenutzt();
            }
            _referencedBlock.SetUsedState();
        }
        public override void DXF_String(System.Text.StringBuilder o_str)
        {
            if (Document.Simple)
                this._DXF_String_Aufgelöst(o_str);
            else
                base.DXF_String(o_str);
        }
        /// <summary>
        /// Looks up the block by name on each call and writes items 1 to Count (1-based), each
        /// transformed by this reference. An error on one element is reported with its index and
        /// the loop goes on; the outer catch covers a failed lookup.
        /// </summary>
        public void _DXF_String_Aufgelöst(System.Text.StringBuilder o_str)
        {
            try
            {
                Ifm_ac_Block block = Document.AddDefaultBlockDef(_BlockName);
                int ZaehlerElemente = block.Count;
                for (int i = 1; i <= ZaehlerElemente; i++)
                {
                    try
                    {
                        block.GetItem(i).DXF_String(o_str, this);
                    }
                    catch (Exception ex)
                    {
                        _Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_BLOCKREFERENCE._DXF_STRING_AUFGELÖST"
                            + _BlockName + " 1 Fehler ZaehlerElemente: " + i.ToString() + "\r\n" + ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                _Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_BLOCKREFERENCE._DXF_STRING_AUFGELÖST"
                    + _BlockName + " 2 Fehler Blockname: \r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Group 66 with value 1 appears only when attributes exist. Scale 1, rotation 0, counts 1
        /// and spacing 0 are left out as defaults.
        /// </summary>
        public override void DXF_StringBegin(System.Text.StringBuilder o_str)
        {
            int DL = _Document.DECI_K1;
            if (_arAttribs.Count > 0)
                o_str.AppendLine("66\r\n1");
            o_str.AppendLine("2\r\n" + _BlockName);
            _InsertionPoint.DXF_String(DL, o_str);

            if (_XScale != 1)
                o_str.AppendLine(" 41\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_XScale));
            if (_YScale != 1)
                o_str.AppendLine(" 42\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_YScale));
            if (_ZScale != 1)
                o_str.AppendLine(" 43\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_ZScale));
            if (_Rotation != 0)
                o_str.AppendLine(" 50\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(_Rotation));
            if (_Spalten != 1)
                o_str.AppendLine(" 70\r\n" + _Spalten.ToString().Trim());
            if (_Zeilen != 1)
                o_str.AppendLine(" 71\r\n" + _Zeilen.ToString().Trim());
            if (_SpaltenAbstand != 0)
                o_str.AppendLine(" 44\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_SpaltenAbstand));
            if (_ZeilenAbstand != 0)
                o_str.AppendLine(" 45\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_ZeilenAbstand));
        }

        /// <summary>
        /// Writes nothing when there are no attributes; otherwise it writes the attributes in tag
        /// order, then SEQEND with its reserved handle, the owner and subclass groups for versions
        /// above 12, and the layer.
        /// </summary>
        public override void DXF_StringEnd(StringBuilder o_str)
        {
            if (_arAttribs.Count > 0)
            {
                foreach (Ifm_ac_AttributeReference atr in _arAttribs.Values)
                {
                    atr.DXF_String(o_str);
                }
                o_str.AppendLine("0\r\nSEQEND");
                o_str.AppendLine("5\r\n" + _Seqend_Handle);

                if (_Document.AcadVersion > 12)
                {
                    o_str.AppendLine("330\r\n" + Handle);
                    o_str.AppendLine("100\r\nAcDbEntity");
                }
                o_str.AppendLine("8\r\n" + LayerName);
            }
        }

        /// <summary>
        /// The SortedList indexer throws KeyNotFoundException for an unknown tag; the lines of a
        /// multi-line attribute are listed under their suffixed tags.
        /// </summary>
        public Ifm_ac_AttributeReference GetAttribByName(string Name)
        {
            return _arAttribs[Name];
        }

        /// <summary>
        /// The limits cover only the insertion point and the attributes, not the geometry of the
        /// block.
        /// </summary>
        public override void GetLimiten(IFM_AC_Limiten oLimiten)
        {
            _InsertionPoint.GetLimiten(oLimiten);
            foreach (Ifm_ac_AttributeReference a in _arAttribs.Values)
            {
                a.GetLimiten(oLimiten);
            }
        }//Ende GetLimiten

        public I_AC_Punkt InsertionPoint
        {
            get { return _InsertionPoint; }
        }

        public double XScale { get { return _XScale; } }
    }
}
