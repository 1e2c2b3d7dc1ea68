/*
 * Block definition implementing Ifm_ac_Block and I_dalbetec_Element that keeps no state at all.
 * Each factory, query and property getter returns null, 0 or false, and each void method and
 * setter returns at once. A value written through a setter is therefore never read back, Count
 * stays 0 whatever is added, and Used stays false after SetUsedState. ZeichnungMock.AddBlockDef
 * hands out instances of this type, so a caller gets a non-null block whose members yield no
 * geometry.
 */
using System;
using System.Text;

namespace PelroTro.CadBase
{
    public class BlockDef : Ifm_ac_Block, I_dalbetec_Element
    {
        /// <summary>
        /// Yields no wipeout object, so callers must handle a null result.
        /// </summary>
        public Ifm_ac_WIPEOUT AddWIPEOUT(IFM_AC_Triple Punkt)
        {
            return null;
        }

        /// <summary>
        /// Has no range check: 0, 5 or -1 all give null, matching Count of 0.
        /// </summary>
        public I_dalbetec_Element GetItem(int i)
        {
            return null;
        }

        /// <summary>
        /// The four-point face, like the three-point overload below, creates nothing and gives
        /// null.
        /// </summary>
        public Ifm_ac_3DFace Add3DFace(IFM_AC_Triple Punkt1, IFM_AC_Triple Punkt2, IFM_AC_Triple Punkt3, IFM_AC_Triple Punkt4)
        {
            return null;
        }

        public Ifm_ac_3DFace Add3DFace(IFM_AC_Triple Punkt1, IFM_AC_Triple Punkt2, IFM_AC_Triple Punkt3)
        {
            return null;
        }

        /// <summary>
        /// Radius and angles are not read; a call with radius 10 from 0 to 90 degrees still gives
        /// null.
        /// </summary>
        public Ifm_ac_Bogen AddArc(IFM_AC_Triple center, double Radius, double StartAngle, double EndAngle)
        {
            return null;
        }

        /// <summary>
        /// The three-point arc also gives null, whatever the points are.
        /// </summary>
        public Ifm_ac_Bogen AddArc(IFM_AC_Triple StartPunkt, IFM_AC_Triple MittelPunkt, IFM_AC_Triple EndPunkt)
        {
            return null;
        }

        /// <summary>
        /// Mode, prompt, tag and value are ignored, and no attribute definition is stored.
        /// </summary>
        public Ifm_ac_AttDef AddAttDef(double Height, AcAttributeMode Mode, string Prompt, IFM_AC_Triple InsertionPoint, string Tag, string Value)
        {
            return null;
        }

        /// <summary>
        /// The attribute is not copied into the block, so later reads find no definition.
        /// </summary>
        public void AddAttDefFromAttribute(Ifm_ac_AttributeReference Attribute)
        {
            return;
        }

        public Ifm_ac_Circle AddCircle(IFM_AC_Triple Center, double Radius)
        {
            return null;
        }

        public Ifm_ac_Ellipse AddEllipse(IFM_AC_Triple Center, IFM_AC_Triple ZweiterPunkt, double Ratio)
        {
            return null;
        }

        /// <summary>
        /// Like ClearUsedState and SetUsedState, this has no effect; Used reads false in every
        /// case.
        /// </summary>
        public void ResetUsedState()
        {
            return;
        }

        /// <summary>
        /// Both hatch overloads ignore the pattern and the boundary path and give null.
        /// </summary>
        public IFM_AC_Hatch AddHatch(AcPatternType PatternType, string PatternName, bool Associativity, Umgebungspfad UL, AcHatchObjectType HatchObjectType)
        {
            return null;
        }

        public IFM_AC_Hatch AddHatch(AcPatternType PatternType, string PatternName, bool Associativity, Umgebungspfad UL)
        {
            return null;
        }

        /// <summary>
        /// Scale factors and rotation are unused; no block reference is created.
        /// </summary>
        public IFM_AC_BlockReference InsertBlock(IFM_AC_Triple InsertionPoint, string Name, double Xscale, double Yscale, double ZScale, double Rotation)
        {
            return null;
        }

        public Ifm_ac_Linie AddLine(IFM_AC_Triple StartPoint, IFM_AC_Triple EndPoint)
        {
            return null;
        }

        /// <summary>
        /// The vertex list is not read, so an empty or null path gives the same null result.
        /// </summary>
        public IFM_AC_LwPolyLine AddLwPolyLine(Umgebungspfad VerticesList)
        {
            return null;
        }

        public Ifm_ac_Point AddPoint(IFM_AC_Triple Punkt)
        {
            return null;
        }

        public Ifm_ac_Text AddText(string TextString, IFM_AC_Triple InsertionPoint, double Height)
        {
            return null;
        }

        /// <summary>
        /// AddMText and CreateMText behave alike: both give null.
        /// </summary>
        public Ifm_ac_MText AddMText(IFM_AC_Triple InsertionPoint, double Width, string Text)
        {
            return null;
        }

        public Ifm_ac_MText CreateMText(IFM_AC_Triple InsertionPoint, double Width, string Text)
        {
            return null;
        }


        public void ClearUsedState()
        {
            return;
        }

        /// <summary>
        /// Returns null rather than an empty string.
        /// </summary>
        public string DXF_String()
        {
            return null;
        }

        /// <summary>
        /// The visitor is never called, so visiting this block reaches no elements.
        /// </summary>
        public void Accept(IElementVisitor visitor)
        {
            return;
        }

        public void Accept(IBlockVisitor visitor)
        {
            return;
        }

        public void SetUsedState()
        {
            return;
        }

        /// <summary>
        /// The setter discards the value; the getter still gives null.
        /// </summary>
        public IFM_AC_Block_Record BR
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public Ifm_ac_Layer Layer
        {
            get { return null; }
        }

        public string LayerName
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public string Name
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Stays 0 because no Add method stores anything.
        /// </summary>
        public int Count
        {
            get { return 0; }
        }

        public bool Used
        {
            get { return false; }
        }

        public IFM_AC_Limiten Limiten
        {
            get { return null; }
        }

        /// <summary>
        /// An assigned insertion point is dropped; reading it back gives null.
        /// </summary>
        public IFM_AC_Triple InsertionPoint
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Always false, even after true is assigned.
        /// </summary>
        public bool IsInPaperSpace
        {
            get
            {
                return false;
            }
            set
            {
                return;
            }
        }

        public Ifm_ac_BlocksCollection BlockOwner
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Extended data passed in is discarded.
        /// </summary>
        public void AddXData(IXDATA XData)
        {
            return;
        }

        /// <summary>
        /// The passed limits object is left unchanged.
        /// </summary>
        public void GetLimiten(IFM_AC_Limiten oLimiten)
        {
            return;
        }

        public void GetLimiten()
        {
            return;
        }

        /// <summary>
        /// None of the DXF_String overloads or DXF_StringBegin appends to O_str, so its length is
        /// the same after the call.
        /// </summary>
        public void DXF_String(StringBuilder O_str, IFM_AC_BlockReference Block)
        {
            return;
        }

        public void DXF_String(StringBuilder O_str)
        {
            return;
        }

        public void DXF_String(StringBuilder O_str, IFM_AC_Triple insertionPoint, IFM_AC_Triple Scale, double Rotation)
        {
            return;
        }

        public void DXF_StringBegin(StringBuilder O_str)
        {
            return;
        }

        /// <summary>
        /// No layer is marked as used.
        /// </summary>
        public void MarkiereLayerAlsbenutzt()
        {
            return;
        }

        /// <summary>
        /// Both IntersectWith overloads give null rather than an empty array, so callers must check
        /// before reading Length.
        /// </summary>
        public IFM_AC_Triple[] IntersectWith(Ifm_ac_Linie Element, acExtendOption IntersectionMode)
        {
            return null;
        }

        public IFM_AC_Triple[] IntersectWith(Ifm_ac_Bogen Element, acExtendOption IntersectionMode)
        {
            return null;
        }

        /// <summary>
        /// The block is not moved and Offset below gives null.
        /// </summary>
        public void Move(IFM_AC_Triple StartPoint, IFM_AC_Triple EndPoint)
        {
            return;
        }

        public I_dalbetec_Element[] Offset(double Distance)
        {
            return null;
        }

        /// <summary>
        /// The priority reads 0 whatever is assigned.
        /// </summary>
        public int DarstellungsPriorität
        {
            get
            {
                return 0;
            }
            set
            {
                return;
            }
        }

        public string OwnerHandle
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public Ifm_ac_Zeichnung Document
        {
            get { return null; }
        }

        public string ElementTyp
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public string Handle
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public Ifm_ac_Block Owner
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public IFM_AC_Hyperlabel Hyperlabel
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        /// <summary>
        /// Color reads 0 and LineWeight 0; TrueColor, LineType and PlotStyleName read null.
        /// </summary>
        public int Color
        {
            get
            {
                return 0;
            }
            set
            {
                return;
            }
        }

        public dalbetec_TrueColor TrueColor
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public IFM_AC_LType LineType
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public string PlotStyleName
        {
            get
            {
                return null;
            }
            set
            {
                return;
            }
        }

        public int LineWeight
        {
            get
            {
                return 0;
            }
            set
            {
                return;
            }
        }
    }
}
