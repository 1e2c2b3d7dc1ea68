/*
 * Block definition: owns its own entity list and attribute definitions, stamps each added element
 * with a handle, layer, owner and owner handle, grows its extents, and writes itself to DXF as a
 * BLOCK/ENDBLK pair. Elements arrive either through the Add methods, which use the document's
 * active layer and line type, or through ReadDXF, which dispatches on entity names until ENDSEC.
 * The used flag is kept both here and on the registered block record BR, and the Clear, Set and
 * Reset methods update the two together. The constructor must finish Initialize and register BR
 * before any Add call, because AddElement reads BR.Handle.
 */
using System;
using System.Text;
using PelroTro.CadBase;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class dalbetec_Block : _dalbetec_Element, Ifm_ac_Block, I_dalbetec_Element
    {
        /// <summary>
        /// Handle written after ENDBLK. It is drawn from the document's handle counter in the
        /// constructor, right after the first block handle.
        /// </summary>
        private string _Handle_BlockEnd;
        /// <summary>
        /// Value that ResetUsedState restores. Only SetUsedSaveState sets it to true; otherwise it
        /// keeps the default false.
        /// </summary>
        private bool _used_save;
        /// <summary>
        /// Kept as an _AC_Punkt whose first argument is "0". The InsertionPoint property converts
        /// to and from IFM_AC_Triple.
        /// </summary>
        private _AC_Punkt _InsertionPoint;
        private Ifm_ac_BlocksCollection _BlockOwner;
        private bool _used;
        /// <summary>
        /// Order here is the order the entities are written in DXF_String. GetItem reads it with a
        /// 1-based index.
        /// </summary>
        private Entities Entities;
        private IFM_AC_Limiten _Limiten;
        private string _Name;
        /// <summary>
        /// Vertical offset for the next attribute definition built from an attribute reference. It
        /// starts at 0 and drops by 2 after each one, so successive definitions are placed at 0,
        /// -2, -4 and so on.
        /// </summary>
        private double AttribHoch { get; set; } 
        /// <summary>
        /// Keyed by the tag passed to AddAttDef. A duplicate key makes AddAttDef throw before the
        /// element joins Entities.
        /// </summary>
        public Attdefs Attdefs { get; set; } 


        internal dalbetec_Block(string name, Ifm_ac_Zeichnung zeichnung)
            : base(zeichnung)
        {
            _Name = name;
            // Initialize later draws another handle into _Handle. The block therefore ends up with
            // the third handle drawn in this constructor; the one taken here is replaced.
            _Handle = zeichnung.DXF_Hand();
            _Handle_BlockEnd = zeichnung.DXF_Hand();
            LayerName = zeichnung.ActiveLayer.Name;
            Initialize();
            // Registers a block record under the same name. AddElement, DXF_String and the
            // used-state methods all read BR, so it must be set before any of them runs.
            BR = zeichnung.BlockRecords.RegisterBlock(name);
        }

        public IFM_AC_Block_Record BR { get; set; }
        internal bool DELETE()
        {
            {
                bool function_return_value = false;

                return function_return_value;
            }
        }


        /// <summary>
        /// The getter builds a new triple on every call, so changing the returned object does not
        /// move the block. The setter copies only the three coordinates.
        /// </summary>
        public IFM_AC_Triple InsertionPoint
        {
            get { return new DALBETEC_Triple(_InsertionPoint.Rechts, _InsertionPoint.Hoch, _InsertionPoint.Hoehe); }
            set { _InsertionPoint = new _AC_Punkt("0", value.Rechts, value.Hoch, value.Hoehe); }
        }
        public Ifm_ac_BlocksCollection BlockOwner
        {
            get
            {
                return _BlockOwner;
            }
            set
            {
                _BlockOwner = value;
            }
        }
        public bool Used
        {
            get { return _used; }
        }
        public void ClearUsedState()
        {
            // Blocks named "0", and any name beginning with "*" such as *Model_Space, are kept
            // marked as used; every other block is cleared. The non-short-circuit & evaluates both
            // tests every time.
            if ((_Name != "0") & (!_Name.StartsWith("*")))
            {
                _used = false;
                BR.Used = false;
            }
            else
            {
                _used = true;
                BR.Used = true;
            }
        }
        /// <summary>
        /// The tag is upper-cased before the lookup, so "Nr" and "NR" count as the same definition.
        /// The original-case TagString becomes the prompt. AttribHoch moves down only when a new
        /// definition is actually added.
        /// </summary>
        public void AddAttDefFromAttribute(Ifm_ac_AttributeReference attribute)
        {
            String tag = attribute.TagString.ToUpper();

            if (!Attdefs.ContainsKey(tag))
            {
              DALBETEC_Triple insertpoint = new DALBETEC_Triple(2, AttribHoch);
              Ifm_ac_AttDef attdef = this.AddAttDef(attribute.Height, AcAttributeMode.acAttributeModeNormal, attribute.TagString, insertpoint, tag, "");
              attdef.TextStyleName = attribute.TextStyleName;
              AttribHoch -= 2;
            }

           
        }
        /// <summary>
        /// Unlike the single-line overload, this one does not check Attdefs first, so a tag that is
        /// already present makes AddAttDef throw. After adding the definition, it registers it for
        /// recompose and as an MText reference. It then stores its height in an XRecord and links
        /// an empty MText of width 1, placed at the same point, as the attribute's MText record.
        /// </summary>
        internal void AddAttDefFromAttribute(Ifm_ac_MultiLineAttributeReference attribute)
        {
            String tag = attribute.OriginalTag.ToUpper();

                DALBETEC_Triple insertpoint = new DALBETEC_Triple(2, AttribHoch);
                Ifm_ac_AttDef attdef = this.AddAttDef(attribute.Height, AcAttributeMode.acAttributeModeNormal, attribute.TagString, insertpoint, tag, "");
                Document.ObjectsCollection.RegisterRecompose(attdef);
                
                // The MText entry must exist first: both the height record and the MText record
                // are created from it.
                IFM_AC_Dict_MTextEntry mttextentry=    Document.ObjectsCollection.References.RegisterMTextReference(attdef);
                mttextentry.MHeight = Document.ObjectsCollection.XRecords.AddMattHeightRecord(mttextentry, attdef.Height);

                Ifm_ac_MText mtext = Document.ModelSpace.CreateMText(insertpoint, 1, "");
                
                
                IFM_AC_XRecordMattMText mattMtext = Document.ObjectsCollection.XRecords.AddMattMTextRecord(mttextentry, mtext, tag);
               
                
                // Marks the record as belonging to an attribute, then attaches it to the entry so
                // the entry and the record point at each other.
                mattMtext.IsForAttrib = true;
                mttextentry.MText = mattMtext;
                AttribHoch -= 2;
        }

        /// <summary>
        /// Sets only the local flag and the saved copy; BR.Used is left unchanged until
        /// SetUsedState or ResetUsedState runs.
        /// </summary>
        internal void SetUsedSaveState()
        {
            _used_save = true;
            _used = true;
        }
        public void SetUsedState()
        {
            _used = true;
            BR.Used = true;
        }
        /// <summary>
        /// Restores both flags to the saved value. If SetUsedSaveState was never called, this
        /// clears them.
        /// </summary>
        public void ResetUsedState()
        {
            _used = _used_save;
            BR.Used = _used_save;
        }
        public void Accept(IBlockVisitor visitor)
        {
            visitor.Visit(this);
        }

        public void MarkiereBlockAlsbenutzt()
        {
            SetUsedState();
        }
        /// <summary>
        /// Extends the given extents by the insertion point and then by each entity in turn.
        /// </summary>
        public void GetLimiten(DALBETEC_Limiten limiten)
        {
            _InsertionPoint.GetLimiten(limiten);
            foreach (_dalbetec_Element element in Entities)
            {
                element.GetLimiten(limiten);
            }
        }
        /// <summary>
        /// Consumes groups until end of file or until a group whose string value is ENDSEC,
        /// whatever its group code. Only group code 0 with LINE, LWPOLYLINE, POLYLINE or TEXT
        /// creates an element. The matching Add overload then reads that entity's own groups from
        /// the same reader. Any other group is skipped one at a time.
        /// </summary>
        internal void ReadDXF(DXFReader dXFReader)
        {
            while (!dXFReader.EoF)
            {
                DXFGroup group = dXFReader.ReadNextGroup();
                if (EndOfHeaderReached(group))
                {
                    break;
                }
                switch (group.GroupCode)
                {
                    case "0":
                        switch (group.AsString)
                        {
                            case "LINE":
                                AddLine(dXFReader);
                                break;
                            case "LWPOLYLINE":
                            // POLYLINE is read with the same lightweight-polyline constructor as
                            // LWPOLYLINE.
                            case "POLYLINE":
                                AddLwPolyLine(dXFReader);
                                break;
                            case "TEXT":
                                AddText(dXFReader);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Compares only the string value; the group code is not checked.
        /// </summary>
        private bool EndOfHeaderReached(DXFGroup group)
        {
            return group.AsString == "ENDSEC";
        }

        /// <summary>
        /// Writes, in order: BLOCK; the handle, owner handle and subclass markers (only when
        /// AcadVersion is above 12); the layer; the name as group 2; flags 70 set to 2; the
        /// insertion point; the name again as group 3; an empty group 1; the entities; and finally
        /// ENDBLK with its own handle and layer.
        /// </summary>
        public string DXF_String()
        {
            StringBuilder o_str = new StringBuilder();

            o_str.AppendLine("  0");
            o_str.AppendLine("BLOCK");
            if (_Document.AcadVersion > 12)
            {
                o_str.AppendLine("  5");
                o_str.AppendLine(_Handle);
                o_str.AppendLine("330");
                o_str.AppendLine(BR.Handle);
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbEntity");
            }
            o_str.AppendLine("  8");
            o_str.AppendLine(LayerName);
            if (_Document.AcadVersion > 12)
            {
                o_str.AppendLine("100");
                o_str.AppendLine("AcDbBlockBegin");
            }
            o_str.AppendLine(" 2");
            o_str.AppendLine(_Name);
            o_str.AppendLine(" 70");
            o_str.AppendLine(" 2");
            if (_InsertionPoint == null)
            {
                _Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_BLOCK.DXF_STRING kein InsertionPoint " + _Name);
            }
            else
            {
                if (_Document == null)
                {
                    _Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_BLOCK.DXF_STRING kein _Document ");
                }
                else
                {
                    if (o_str == null)
                    {
                        _Document.OnFehlermeldungMessageOnce("PELROTRO.CADBASE.DALBETEC_BLOCK.DXF_STRING kein o_str ");
                    }
                }
            }
            
            // Coordinates are formatted using the document's DECI_K1 setting.
            _InsertionPoint.DXF_String(_Document.DECI_K1, o_str);
            o_str.AppendLine(" 3");
            o_str.AppendLine(_Name);
            o_str.AppendLine(" 1");
            o_str.AppendLine("");

            // The entities of the model space and paper space blocks are not written inside the
            // block; those two blocks stay empty here.
            if ((_Name != "*Model_Space") && (_Name != "*Paper_Space"))
            {
                foreach (_dalbetec_Element element in Entities)
                {
                    element.DXF_String(o_str);
                }
            }
           


            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDBLK");
            // The embedded "\r\n" writes the group code and its value in one call. The ENDBLK
            // handle is written for every version, while the BLOCK handle above is written only
            // for versions above 12.
            o_str.AppendLine("  5\r\n" + _Handle_BlockEnd);

            if (_Document.AcadVersion > 12)
            {
                o_str.AppendLine("100\r\nAcDbEntity");
                o_str.AppendLine("330");
                o_str.AppendLine(BR.Handle);
            }
            o_str.AppendLine("  8\r\n" + LayerName);
            if (_Document.AcadVersion > 12)
            {
                o_str.AppendLine("100\r\nAcDbBlockEnd");
            }                 

            return o_str.ToString();
        }

        /// <summary>
        /// InsertionPoint is set through the property, so the stored point is the origin. Extents
        /// start empty.
        /// </summary>
        private void Initialize()
        {
            Entities = new Entities();            
            _Handle = _Document.DXF_Hand();
            Attdefs = new Attdefs();
            InsertionPoint = new DALBETEC_Triple(0, 0, 0);
            _Limiten = new DALBETEC_Limiten();
        }

        /// <summary>
        /// Count is the number of entities in the block. Attribute definitions are included,
        /// because AddAttDef also adds them as elements.
        /// </summary>
        int Ifm_ac_Block.Count
        {
            get { return _Count; }
        }
        internal int _Count
        {
            get { return Entities.Count; }
        }
        
        public IFM_AC_Limiten Limiten
        {
            get
            {
                return _Limiten;
            }
        }

        string Ifm_ac_Block.Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Each call takes a fresh handle and overwrites the element's layer and line type with the
        /// document's active ones. It then registers the element with that layer, grows the block's
        /// extents, appends it, and sets this block as its owner.
        /// </summary>
        private void AddElement(I_dalbetec_Element element)
        {
            element.Handle = Document.DXF_Hand();
            element.LayerName = Document.ActiveLayer.Name;
            element.LineType = Document.ActiveLineType;
            Document.ActiveLayer.AddElement(element);
             
            element.GetLimiten(Limiten);
            Entities.Add(element);
            element.Owner = this;
            element.OwnerHandle = BR.Handle;
        }
        /// <summary>
        /// Keeps the layer name read from DXF and registers the element with that named layer. The
        /// line type is not overwritten here.
        /// </summary>
        private void AddElement(I_dalbetec_Element element, DXFReader dxfreader)
        {
            element.Handle = Document.DXF_Hand();
            Document.Layers.GetItem(element.LayerName).AddElement(element);

            element.GetLimiten(Limiten);
            Entities.Add(element);
            element.Owner = this;
            element.OwnerHandle = BR.Handle;
        }


        Ifm_ac_3DFace Ifm_ac_Block.Add3DFace(IFM_AC_Triple punkt1,
            IFM_AC_Triple punkt2,
            IFM_AC_Triple punkt3,
            IFM_AC_Triple punkt4)
        {
            return _Add3DFace(punkt1, punkt2, punkt3, punkt4);
        }

        private Ifm_ac_3DFace _Add3DFace(IFM_AC_Triple punkt1,
            IFM_AC_Triple punkt2,
            IFM_AC_Triple punkt3,
            IFM_AC_Triple punkt4)
        {
            Ifm_ac_3DFace element = new dalbetec_3DFace(punkt1, punkt2, punkt3, punkt4, Document);
            AddElement(element);
            return element;
        }
        /// <summary>
        /// The three-point form repeats the third point as the fourth corner.
        /// </summary>
        Ifm_ac_3DFace Ifm_ac_Block.Add3DFace(IFM_AC_Triple punkt1,
            IFM_AC_Triple punkt2,
            IFM_AC_Triple punkt3)
        {
            return _Add3DFace(punkt1, punkt2, punkt3, punkt3);
        }

        Ifm_ac_Bogen Ifm_ac_Block.AddArc(IFM_AC_Triple center,
            double radius,
            double startangle,
            double endangle)
        {
            Ifm_ac_Bogen element = new dalbetec_Bogen(center, radius, startangle, endangle, Document);
            AddElement(element);
            return element;
        }
        public Ifm_ac_Bogen AddArc(IFM_AC_Triple startpunkt,
            IFM_AC_Triple mittelpunkt,
            IFM_AC_Triple endpunkt)
        {
            Ifm_ac_Bogen element = new dalbetec_Bogen(startpunkt, mittelpunkt, endpunkt, Document);
            AddElement(element);
            return element;
        }

        /// <summary>
        /// The definition is added to Attdefs before AddElement, so a duplicate tag throws before
        /// any handle is drawn.
        /// </summary>
        public Ifm_ac_AttDef AddAttDef(double height,
            AcAttributeMode mode,
            string prompt,
            IFM_AC_Triple insertionpoint,
            string tag,
            string value)
        {
            Ifm_ac_AttDef element = new dalbetec_AttDef(height,
                mode,
                prompt,
                insertionpoint,
                tag,
                value,
                Document,
                this);
            this.Attdefs.Add(tag, element);
            AddElement(element);
            return element;
        }
        
        public Ifm_ac_Circle AddCircle(IFM_AC_Triple center, double radius)
        {
            Ifm_ac_Circle element = new dalbetec_Circle(center, radius, Document);
            AddElement(element);
            return element;
        }

        public Ifm_ac_Ellipse AddEllipse(IFM_AC_Triple center, IFM_AC_Triple zweiterpunkt, double ratio)
        {
            Ifm_ac_Ellipse element = new dalbetec_Ellipse(center, zweiterpunkt, ratio, Document);
            AddElement(element);
            return element;
        }


        public IFM_AC_Hatch AddHatch(AcPatternType patterntype,
            string patternname,
            bool associativity,
            Umgebungspfad ul,
            AcHatchObjectType hatchobjecttype)
        {
            IFM_AC_Hatch element = DALBETEC_Hatch.GetHatch(patterntype,
                patternname,
                associativity,
                hatchobjecttype,
                ul,
                Document);
            AddElement(element);
            return element;
        }

        /// <summary>
        /// Uses AcHatchObject as the hatch object type.
        /// </summary>
        public IFM_AC_Hatch AddHatch(AcPatternType patterntype,
            string patternname,
            bool associativity,
            Umgebungspfad ul)
        {
            AcHatchObjectType hatchobjecttype = AcHatchObjectType.AcHatchObject;
            return AddHatch(patterntype,patternname,associativity,ul,hatchobjecttype);
           
        }

        public Ifm_ac_Linie AddLine(IFM_AC_Triple startpoint, IFM_AC_Triple endpoint)
        {
            Ifm_ac_Linie element = new dalbetec_Linie(startpoint, endpoint, Document);
            AddElement(element);
            return element;
        }
        public Ifm_ac_Linie AddLine(DXFReader dXFReader)
        {
            Ifm_ac_Linie element = new dalbetec_Linie(Document, dXFReader);
            AddElement(element, dXFReader);
            return element;
        }

        public IFM_AC_LwPolyLine AddLwPolyLine(Umgebungspfad verticesList)
        {
            IFM_AC_LwPolyLine element = new DALBETEC_LwPolyLine(verticesList, Document);
            AddElement(element);
            return element;
        }
        public IFM_AC_LwPolyLine AddLwPolyLine(DXFReader dXFReader)
        {
            IFM_AC_LwPolyLine element = new DALBETEC_LwPolyLine(Document, dXFReader);
            AddElement(element, dXFReader);
            return element;
        }
        
        
        /// <summary>
        /// Only builds the MText; it is not added to Entities and gets no handle. AddMText does
        /// both.
        /// </summary>
        public Ifm_ac_MText CreateMText(
            IFM_AC_Triple insertionpoint,
            double width,
            string text)
        {
            Ifm_ac_MText element = new dalbetec_MText(insertionpoint, width,text, Document);
            return element;
        }

        public Ifm_ac_MText AddMText (
            IFM_AC_Triple insertionpoint,
            double width,
            string text)
        {
            Ifm_ac_MText element = CreateMText(insertionpoint, width, text);
            AddElement(element);
            return element;
        }

        public Ifm_ac_Point AddPoint(IFM_AC_Triple punkt)
        {
            Ifm_ac_Point element = new dalbetec_Point(punkt, Document);
            AddElement(element);
            return element;
        }

        public Ifm_ac_Text AddText(string textstring,
            IFM_AC_Triple insertionpoint,
            double height)
        {
            Ifm_ac_Text element = new dalbetec_Text(textstring, insertionpoint, height, Document);
            AddElement(element);
            return element;
        }
        public Ifm_ac_Text AddText(DXFReader dXFReader)
        {
            Ifm_ac_Text element = new dalbetec_Text(Document, dXFReader);
            AddElement(element, dXFReader);
            return element;
        }

        public Ifm_ac_WIPEOUT AddWIPEOUT(IFM_AC_Triple punkt)
        {
            Ifm_ac_WIPEOUT element = new dalbetec_WIPEOUT(punkt, Document);
            AddElement(element);
            return element;
        }

        

        /// <summary>
        /// Gets the named block definition from the document and creates the reference with this
        /// block as its owner. Rotation goes through Radian2Unit before it is stored. The reference
        /// is also registered on the target block's record, so the target knows where it is
        /// inserted.
        /// </summary>
        public IFM_AC_BlockReference InsertBlock(
            IFM_AC_Triple insertionpoint,
            string name,
            double xscale,
            double yscale,
            double zscale,
            double rotation)
        {

            Ifm_ac_Block block=Document.AddBlockDef(name);
            IFM_AC_BlockReference element = new DALBETEC_BlockReference(insertionpoint,
                name,
                xscale,
                yscale,
                zscale,
                Document.Radian2Unit(rotation),
                this,
                Document);
            AddElement(element);
            block.BR.RegisterInsert(element);
            return element;
        }
        /// <summary>
        /// Rotation is passed through as given, without the Radian2Unit conversion that InsertBlock
        /// applies.
        /// </summary>
        public GC_Punkt InsertGC_Punkt(
            DALBETEC_Triple insertionpoint,
            string name,
            double scale,
            double rotation)
        {

            GC_Punkt element = new GC_Punkt(insertionpoint,
                name,
                scale,
                rotation,
                this,
                Document);
            AddElement(element);
            return element;
        }

        /// <summary>
        /// Visits each entity in list order; the block itself is not passed to the visitor.
        /// </summary>
        public void Accept(IElementVisitor visitor)
        {
            foreach (I_dalbetec_Element element in Entities)
            {
                element.Accept(visitor);
            }
        }
        /// <summary>
        /// The index is 1-based: GetItem(1) returns the first entity, and 0 or Count + 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public I_dalbetec_Element GetItem(int i)
        {
            return Entities[i - 1];
        }

        /// <summary>
        /// Adds each entity's extents into the block's own Limiten. The insertion point is not
        /// included here.
        /// </summary>
        public void GetLimiten()
        {
            foreach (I_dalbetec_Element element in Entities)
            {
                element.GetLimiten(Limiten);
            }
        }

        /// <summary>
        /// Only the insertion point contributes here; the entities are not visited.
        /// </summary>
        public override void GetLimiten(IFM_AC_Limiten limiten)
        {
            InsertionPoint.GetLimiten(limiten);
        }


    }



}
