/*
 * Holds the header state of a DXF drawing (format version, text encoding, last editor, insertion
 * base, drawing limits and plot style table name), reads it from DXF group text and writes it back
 * out. The AcadVersion and DXFVersion setters keep the numeric release and the $ACADVER string in
 * step and choose the encoding, so a caller may set either one and the other follows. The reader
 * constructor first sets defaults through Initialize, then consumes groups until ENDSEC and passes
 * recognised variables through ReadHeaderValues into the same properties. DXF_Write emits a whole
 * HEADER section from those properties plus fixed defaults, deciding by the stored version which
 * variables appear; the static DXF_String helpers format every entry.
 */
namespace PelroTro.CadBase	
{
using System;
using System.Text;


	/// <summary>
	/// Header-Abschnitt einer DXF-Zeichnung
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DALBETEC_DXFHeader
	{
#region Attribute

    /// <summary>
    /// Drawing that owns this header; DXF_Write only uses it to fetch the $HANDSEED value, so it
    /// must be non-null whenever a version above 12 is written.
    /// </summary>
    private Ifm_ac_Zeichnung _Document;

    /// <summary>
    /// Numeric release (12, 2000, 2007, 2010 or 2013) that DXF_Write compares against to include or
    /// skip variables; both setters keep it paired with _ACADVER.
    /// </summary>
    private int _AcadVersion;

    /// <summary>
    /// $ACADVER string matching _AcadVersion; it is written as the first header variable and
    /// returned by DXFVersion.
    /// </summary>
    private string _ACADVER;

    /// <summary>
    /// Value for $LASTSAVEDBY; Initialize sets a placeholder, and it is only written for versions
    /// 2007 and later.
    /// </summary>
    private string _LastSavedBy;

    /// <summary>
    /// Drawing limits, filled from $LIMMIN/$LIMMAX when reading and used by DXF_Write for the
    /// extents and limits entries; the getter hands out this same object, so callers change the
    /// header's limits by changing its fields.
    /// </summary>
    private IFM_AC_Limiten _Limiten;




#endregion Attribute

#region Eigenschaften


    /// <summary>
    /// Wert zur Bestimmung des zu kodierenden Zeichensatzes
    /// </summary>
    public System.Text.Encoding DXF_Encoding { get; set; }

    /// <summary cref="DALBETEC_DXFHeader">
    /// Version der kodierten Datei
    /// </summary>
    public int AcadVersion
    {
        // Returns the normalised release, which after any assignment is one of the five values
        // handled below.
        get { return _AcadVersion; }
        // Every assignment runs the switch, even for the current value, so it always resets
        // DXF_Encoding to the encoding that belongs to the release.
        set

        {
            _AcadVersion = value;
            // Releases 12 and 2000 use Encoding.Default (the process's default code page); 2007,
            // 2010 and 2013 use UTF-8 without a byte order mark, since UTF8Encoding(false) emits
            // no preamble.
            switch (value)
            {
                case 12:
                    _ACADVER = "AC1009";
                    DXF_Encoding = System.Text.Encoding.Default; // ANSI 1252
                    break;
                case 2000:
                    _ACADVER = "AC1015";
                    DXF_Encoding = System.Text.Encoding.Default; // ANSI 1252
                    break;
                case 2007:
                    _ACADVER = "AC1021";
                    DXF_Encoding = new System.Text.UTF8Encoding(false); // UTF-8
                    break;
                case 2010:
                    _ACADVER = "AC1024";
                    DXF_Encoding = new System.Text.UTF8Encoding(false); // UTF-8
                    break;
                case 2013:
                    _ACADVER = "AC1027";
                    DXF_Encoding = new System.Text.UTF8Encoding(false); // UTF-8
                    break;
                // Any other number falls back to 2007: setting AcadVersion = 2004 leaves
                // AcadVersion 2007, DXFVersion "AC1021" and UTF-8, so the value read back can
                // differ from the value set.
                default:
                    _AcadVersion = 2007;
                    _ACADVER = "AC1021";
                    DXF_Encoding = new System.Text.UTF8Encoding(false); // UTF-8
                    break;

            }
        }
    }

    /// <summary cref="DALBETEC_DXFHeader">
    /// DXF-Version im AutoCAD-Format in der Form AC?0?? (z.B. AC1015, AC1021)
    /// </summary>
    public string DXFVersion
    {
        // Always one of the five strings handled by the setter, because unknown input is replaced
        // with "AC1021".
        get { return _ACADVER; }
        set

        {

            // Assigning the current string does nothing, so an encoding set directly on
            // DXF_Encoding survives re-assigning the same version; AcadVersion's setter has no
            // such check.
            if (_ACADVER != value)
            {
                _ACADVER = value;
                // Inverse of the mapping in AcadVersion: each known string sets the matching
                // release and encoding.
                switch (value)
                {
                    case "AC1009":
                        _AcadVersion = 12;
                        DXF_Encoding = System.Text.Encoding.Default; // ANSI 1252
                        break;
                    case "AC1015":
                        _AcadVersion = 2000;
                        DXF_Encoding = System.Text.Encoding.Default; // ANSI 1252
                        break;
                    case "AC1021":
                        _AcadVersion = 2007;
                        DXF_Encoding = new System.Text.UTF8Encoding(false); // UTF-8
                        break;
                    case "AC1024":
                        _AcadVersion = 2010;
                        DXF_Encoding = new System.Text.UTF8Encoding(false); // UTF-8
                        break;
                    case "AC1027":
                        _AcadVersion = 2013;
                        DXF_Encoding = new System.Text.UTF8Encoding(false); // UTF-8
                        break;
                    // Unknown strings are overwritten with "AC1021"/2007: reading a header whose
                    // $ACADVER is "AC1018" leaves DXFVersion "AC1021", and the output is written
                    // as that version.
                    default:
                        _AcadVersion = 2007;
                        _ACADVER = "AC1021";
                        DXF_Encoding = new System.Text.UTF8Encoding(false); // UTF-8
                        break;
                }
            }
        }
    }


    /// <summary cref="DALBETEC_DXFHeader">
    /// Letzter Zeichnungsbearbeiter
    /// </summary>
    public string LastSavedBy
    {
        // Plain pass-through; no trimming or null check, so a null value is written out as an
        // empty line in $LASTSAVEDBY.
        get { return _LastSavedBy; }
        set { _LastSavedBy = value; }
    }





    /// <summary>
    /// Read-only reference; the limits object is created in Initialize and is never replaced, only
    /// changed field by field.
    /// </summary>
    public IFM_AC_Limiten Limiten
    {
        get { return _Limiten; }
    }


    /// <summary cref="DALBETEC_DXFHeader">
    /// Name der zu verwendenden Plotstil-Tabelle
    /// </summary>
    public string PlotstilTabelle { get; set; }


    /// <summary>
    /// Base point written as $INSBASE; Initialize sets it to the origin and the reader replaces it
    /// when $INSBASE is present.
    /// </summary>
    public _AC_Punkt InsertPoint { get; set; }

#endregion Eigenschaften

#region Methoden


#region Konstruktoren

    /// <summary cref="DALBETEC_DXFHeader">
    /// Konstruktor
    /// </summary>
    /// <param name="acadVersion"></param>
    /// <param name="document"></param>
    public DALBETEC_DXFHeader(int acadVersion, Ifm_ac_Zeichnung document)
    {
        // Going through the property normalises the version and sets DXF_Encoding before defaults
        // are applied; Initialize does not touch the version.
        AcadVersion = acadVersion;
        _Document = document;
        Initialize();
    }




    /// <summary cref="DALBETEC_DXFHeader">
    /// Konstruktor
    /// </summary>
    /// <param name="dXFReader"></param>
    /// <param name="document"></param>
    public DALBETEC_DXFHeader(DXFReader dXFReader, Ifm_ac_Zeichnung document)
        {
            // The document is kept only for the later $HANDSEED lookup in DXF_Write; parsing does
            // not use it.
            _Document = document;
            // Starting at 12 means a header with no $ACADVER entry is treated as release 12 with
            // Encoding.Default; a later $ACADVER overrides this through DXFVersion.
            AcadVersion = 12;
            // Defaults go in before the loop so any variable missing from the file keeps its
            // default value.
            Initialize();
            // Stops at ENDSEC or at end of input, whichever comes first; without ENDSEC whatever
            // was parsed up to the end stays in place.
            while (!dXFReader.EoF)
            {
                // Each pass expects a group with code 9 naming a variable, followed by one value
                // group.
                DXFGroup group1 = dXFReader.ReadNextGroup();
                if (EndOfHeaderReached(group1))
                    return;
                // Groups with another code are dropped one at a time until a code-9 group appears
                // again. This skips the remaining coordinate groups of variables that are not
                // handled, e.g. after $EXTMIN only the 10 group is taken as group2, and the
                // following 20 and 30 groups are skipped here.
                if (GroupCodeOutOfSync(group1))
                    continue;
                // Read before the dispatch for every variable, so point variables have already
                // consumed one group when their point is read from the reader.
                DXFGroup group2 = dXFReader.ReadNextGroup();

                // Passes the reader on so that point variables can pull their own coordinate
                // groups.
                ReadHeaderValues(group1, group2, dXFReader);
            }
        }
    #region aufgerufene Methoden
        /// <summary>
        /// Tests the group's text value, not its code, so any group whose value is exactly "ENDSEC"
        /// ends the header.
        /// </summary>
        private bool EndOfHeaderReached(DXFGroup group)
        {
            return group.AsString == "ENDSEC";
        }

        /// <summary>
        /// Exact string comparison with "9"; a code that DXFGroup reports with padding would not
        /// match and would be skipped.
        /// </summary>
        private bool GroupCodeOutOfSync(DXFGroup group1)
        {
            return group1.GroupCode != "9";
        }

        /// <summary>
        /// Sets defaults only; the version, encoding and document reference are left as they are.
        /// </summary>
        private void Initialize()
        {
            // Origin point; stays in place unless the header contains $INSBASE.
            InsertPoint = new _AC_Punkt("0", 0, 0, 0);
            // New limits object per header; if its bounds are not strictly ordered, DXF_Write
            // leaves out the extents and limits entries.
            _Limiten = new DALBETEC_Limiten();
            LastSavedBy = "unbekannt";
            // Default plot style table name; a $STYLESHEET entry in the header replaces it.
            PlotstilTabelle = "SYBEVAN_ALKIS_LK_Farbe.stb";
        }

        /// <summary>
        /// Variables not listed here are ignored; their values are simply discarded.
        /// </summary>
        private void ReadHeaderValues(DXFGroup group1, DXFGroup group2, DXFReader dXFReader)
        {
            switch (group1.AsString)
            {
                // Uses the DXFVersion setter, so the release number and encoding follow the file's
                // version string.
                case "$ACADVER":
                    DXFVersion = group2.AsString;
                    break;
                case "$LASTSAVEDBY":
                    LastSavedBy = group2.AsString;
                    break;
                // The point is built from the reader at the position after group2; group2's value
                // itself is not used for this variable.
                case "$INSBASE":
                    InsertPoint = new _AC_Punkt("0", dXFReader);
                    break;
                // Only X and Y are taken over into the limits as left and bottom bounds; any Z
                // read with the point is dropped.
                case "$LIMMIN":
                    IFM_AC_Triple p1 = new _AC_Punkt("0", dXFReader);
                    _Limiten.Links = p1.Rechts; /* X */
                    _Limiten.Unten = p1.Hoch;   /* Y */
                    break;
                // Same for the upper corner: X becomes the right bound and Y the top bound.
                case "$LIMMAX":
                    IFM_AC_Triple p2 = new _AC_Punkt("0", dXFReader);
                    _Limiten.Rechts = p2.Rechts; /* X */
                    _Limiten.Oben = p2.Hoch;    /* Y */
                    break;
                // Replaces the default plot style name; it is written back only for versions above
                // 12.
                case "$STYLESHEET":
                    PlotstilTabelle = group2.AsString;
                    break;
            }
        }

    #endregion aufgerufene Methoden
#endregion Konstruktoren


        #region public static Methoden

        /// <summary>
        /// Formats one header variable as four CRLF-terminated lines: the fixed "  9" code, the
        /// name, the given group code and the value. Example: DXF_String("$CLAYER", "  8", "0")
        /// gives "  9\r\n$CLAYER\r\n  8\r\n0\r\n". Code and value are copied as passed, padding
        /// included.
        /// </summary>
        public static string DXF_String(string key, string code, string value)
        {
            return "  9\r\n" + key + "\r\n" + code + "\r\n" + value + "\r\n";
        }

        /// <summary>
        /// Writes the "  9" and name lines itself and leaves the coordinate groups to the point,
        /// which writes a Z coordinate only when is3D is true.
        /// </summary>
        public static string DXF_PointString(string key, _AC_Punkt point, bool is3D)
        {
            string DXF = "  9\r\n" + key + "\r\n";
            DXF += point.DXF_String(is3D);
            return DXF;
        }

        /// <summary>
        /// Three-dimensional by default; callers pass false for the limit points, which carry only
        /// X and Y.
        /// </summary>
        public static string DXF_PointString(string key, _AC_Punkt point)
        {
            return DXF_PointString(key, point, true);
        }

        #endregion public static Methoden


        #region abgeleitete öffentliche Methoden

        /// <summary>
        /// Appends a complete HEADER section to the caller's builder. The order of entries is
        /// fixed, and the version checks only include or leave out entries. Section markers use
        /// AppendLine, which ends lines with Environment.NewLine, while every variable uses the
        /// explicit "\r\n" from DXF_String.
        /// </summary>
        internal void DXF_Write(StringBuilder o_str)
        {

            o_str.AppendLine(" 0");
            o_str.AppendLine("SECTION");
            o_str.AppendLine(" 2");
            o_str.AppendLine("HEADER");

            // $ACADVER comes first; it is always written from the normalised DXFVersion value.
            o_str.Append(DXF_String("$ACADVER", "  1", DXFVersion));
            // Since the setters only allow 12, 2000, 2007, 2010 and 2013, "> 12" means 2000 and
            // later, ">= 2007" means 2007 and later, and ">= 2013" means 2013 only. Example:
            // version 2000 writes $DWGCODEPAGE but not $LASTSAVEDBY.
            if (AcadVersion > 12)
                o_str.Append(DXF_String("$DWGCODEPAGE", "  3", "ANSI_1252"));
            if (AcadVersion >= 2007)
                o_str.Append(DXF_String("$LASTSAVEDBY", "  1", LastSavedBy));
            if (AcadVersion >= 2013)
                o_str.Append(DXF_String("$REQUIREDVERSIONS", "160", "0"));

            o_str.Append(DXF_PointString("$INSBASE", InsertPoint));

            // Extents and limits are written only for a proper rectangle; equal or swapped bounds,
            // such as left 5 and right 5, leave all four entries out.
            if (Limiten.Links < Limiten.Rechts && Limiten.Unten < Limiten.Oben)
            {
                // Extents come from the same limit values with Z set to 0 and are written as 3D
                // points, while the limits right after are 2D.
                o_str.Append(DXF_PointString("$EXTMIN", new _AC_Punkt("0", Limiten.Links, Limiten.Unten, 0)));
                o_str.Append(DXF_PointString("$EXTMAX", new _AC_Punkt("0", Limiten.Rechts, Limiten.Oben, 0)));
                o_str.Append(DXF_PointString("$LIMMIN", new _AC_Punkt("0", Limiten.Links, Limiten.Unten, 0), false));
                o_str.Append(DXF_PointString("$LIMMAX", new _AC_Punkt("0", Limiten.Rechts, Limiten.Oben, 0), false));
            }

            o_str.Append(DXF_String("$ORTHOMODE", " 70", "0"));
            o_str.Append(DXF_String("$REGENMODE", " 70", "1"));
            o_str.Append(DXF_String("$FILLMODE", " 70", "1"));
            o_str.Append(DXF_String("$QTEXTMODE", " 70", "0"));
            o_str.Append(DXF_String("$MIRRTEXT", " 70", "0"));
            // These "== 12" checks add variables only for release 12 output and leave them out of
            // every later version.
            if (AcadVersion == 12)
                o_str.Append(DXF_String("$DRAGMODE", " 70", "2"));
            o_str.Append(DXF_String("$LTSCALE", " 40", "1.0"));
            if (AcadVersion == 12)
                o_str.Append(DXF_String("$OSMODE", " 70", "37"));
            o_str.Append(DXF_String("$ATTMODE", " 70", "1"));
            o_str.Append(DXF_String("$TEXTSIZE", " 40", "1.0"));
            o_str.Append(DXF_String("$TRACEWID", " 40", "1.0"));

            // Release 12 uses upper-case table names; later versions use mixed case. The same rule
            // applies to $CELTYPE below.
            if (AcadVersion == 12) 
                o_str.Append(DXF_String("$TEXTSTYLE", "  7", "STANDARD"));
            else
                o_str.Append(DXF_String("$TEXTSTYLE", "  7", "Standard"));

            o_str.Append(DXF_String("$CLAYER", "  8", "0"));
            
            if (AcadVersion == 12) 
                o_str.Append(DXF_String("$CELTYPE", "  6", "CONTINUOUS"));
            else
                o_str.Append(DXF_String("$CELTYPE", "  6", "Continuous"));

            o_str.Append(DXF_String("$CECOLOR", " 62", "256"));
            if (AcadVersion > 12)
            {
                o_str.Append(DXF_String("$CELTSCALE", " 40", "1.0"));
                o_str.Append(DXF_String("$DISPSILH", " 70", "0"));
            }
            o_str.Append(DXF_String("$DIMSCALE", " 40", "1.0"));
            o_str.Append(DXF_String("$DIMASZ", " 40", "0.18"));

            o_str.Append(DXF_String("$DIMEXO", " 40", "0.0625"));
            o_str.Append(DXF_String("$DIMDLI", " 40", "0.38"));
            o_str.Append(DXF_String("$DIMRND", " 40", "0.0"));
            o_str.Append(DXF_String("$DIMDLE", " 40", "0.0"));
            o_str.Append(DXF_String("$DIMEXE", " 40", "0.18"));
            o_str.Append(DXF_String("$DIMTP", " 40", "0.0"));
            o_str.Append(DXF_String("$DIMTM", " 40", "0.0"));
            o_str.Append(DXF_String("$DIMTXT", " 40", "0.18"));
            o_str.Append(DXF_String("$DIMCEN", " 40", "0.09"));
            o_str.Append(DXF_String("$DIMTSZ", " 40", "0.0"));
            o_str.Append(DXF_String("$DIMTOL", " 70", "0"));
            o_str.Append(DXF_String("$DIMLIM", " 70", "0"));
            o_str.Append(DXF_String("$DIMTIH", " 70", "1"));
            o_str.Append(DXF_String("$DIMTOH", " 70", "1"));
            o_str.Append(DXF_String("$DIMSE1", " 70", "0"));
            o_str.Append(DXF_String("$DIMSE2", " 70", "0"));
            o_str.Append(DXF_String("$DIMTAD", " 70", "0"));
            o_str.Append(DXF_String("$DIMZIN", " 70", "0"));
            o_str.Append(DXF_String("$DIMBLK", "  1", "0"));
            o_str.Append(DXF_String("$DIMASO", " 70", "1"));
            o_str.Append(DXF_String("$DIMSHO", " 70", "1"));
            o_str.Append(DXF_String("$DIMPOST", "  1", ""));
            o_str.Append(DXF_String("$DIMAPOST", "  1", ""));
            o_str.Append(DXF_String("$DIMALT", " 70", "0"));
            o_str.Append(DXF_String("$DIMALTD", " 70", "2"));
            o_str.Append(DXF_String("$DIMALTF", " 40", "25.4"));
            o_str.Append(DXF_String("$DIMLFAC", " 40", "1.0"));
            o_str.Append(DXF_String("$DIMTOFL", " 70", "0"));
            o_str.Append(DXF_String("$DIMTVP", " 40", "0.0"));
            o_str.Append(DXF_String("$DIMTIX", " 70", "0"));
            o_str.Append(DXF_String("$DIMSOXD", " 70", "0"));
            o_str.Append(DXF_String("$DIMSAH", " 70", "0"));
            o_str.Append(DXF_String("$DIMBLK1", "  1", ""));
            o_str.Append(DXF_String("$DIMBLK2", "  1", ""));
            o_str.Append(DXF_String("$DIMSTYLE", "  2", "STANDARD"));
            o_str.Append(DXF_String("$DIMCLRD", " 70", "0"));
            o_str.Append(DXF_String("$DIMCLRE", " 70", "0"));
            o_str.Append(DXF_String("$DIMCLRT", " 70", "0"));
            o_str.Append(DXF_String("$DIMLFAC", " 40", "1.0"));
            o_str.Append(DXF_String("$DIMGAP", " 40", "0.09"));
            // This block of extra dimension variables is written for versions 2000 and later only.
            if (AcadVersion > 12)
            {
                o_str.Append(DXF_String("$DIMJUST", " 70", "0"));
                o_str.Append(DXF_String("$DIMSD1", " 70", "0"));
                o_str.Append(DXF_String("$DIMSD2", " 70", "0"));
                o_str.Append(DXF_String("$DIMTOLJ", " 70", "1"));
                o_str.Append(DXF_String("$DIMTZIN", " 70", "0"));
                o_str.Append(DXF_String("$DIMALTZ", " 70", "0"));
                o_str.Append(DXF_String("$DIMALTTZ", " 70", "0"));
                o_str.Append(DXF_String("$DIMUPT", " 70", "1"));
                o_str.Append(DXF_String("$DIMDEC", " 70", "4"));
                o_str.Append(DXF_String("$DIMTDEC", " 70", "4"));
                o_str.Append(DXF_String("$DIMALTU", " 70", "2")); //Dezimal
                o_str.Append(DXF_String("$DIMALTTD", " 70", "2")); //Dezimal
                o_str.Append(DXF_String("$DIMTXSTY", "  7", "Standard"));
                o_str.Append(DXF_String("$DIMAUNIT", " 70", "0"));
                o_str.Append(DXF_String("$DIMADEC", " 70", "0"));
                o_str.Append(DXF_String("$DIMALTRND", " 40", "0.0"));
                o_str.Append(DXF_String("$DIMAZIN", " 70", "0"));
                o_str.Append(DXF_String("$DIMDSEP", " 70", "46"));
                o_str.Append(DXF_String("$DIMATFIT", " 70", "3"));
                o_str.Append(DXF_String("$DIMFRAC", " 70", "0"));
                o_str.Append(DXF_String("$DIMLDRBLK", "  1", ""));
                o_str.Append(DXF_String("$DIMLUNIT", " 70", "2"));
                o_str.Append(DXF_String("$DIMLWD", " 70", "-2"));
                o_str.Append(DXF_String("$DIMLWE", " 70", "-2"));
                o_str.Append(DXF_String("$DIMTMOVE", " 70", "0"));
                o_str.Append(DXF_String("$DIMFXL", " 40", "1.0"));
                o_str.Append(DXF_String("$DIMFXLON", " 70", "0"));
                o_str.Append(DXF_String("$DIMJOGANG", " 40", "0.7853981633974483"));
                o_str.Append(DXF_String("$DIMTFILL", " 70", "0"));
                o_str.Append(DXF_String("$DIMTFILLCLR", " 70", "0"));
                o_str.Append(DXF_String("$DIMARCSYM", " 70", "0"));
                o_str.Append(DXF_String("$DIMLTYPE", "  6", ""));
                o_str.Append(DXF_String("$DIMLTEX1", "  6", ""));
                o_str.Append(DXF_String("$DIMLTEX2", "  6", ""));
            }
            // "> 2007" means 2010 and 2013.
            if (AcadVersion > 2007)
                o_str.Append(DXF_String("$DIMTXTDIRECTION", " 70", "0"));
            o_str.Append(DXF_String("$LUNITS", " 70", "2"));
            o_str.Append(DXF_String("$LUPREC", " 70", "3"));
            o_str.Append(DXF_String("$SKETCHINC", " 40", "0.1"));
            o_str.Append(DXF_String("$FILLETRAD", " 40", "0.0"));
            o_str.Append(DXF_String("$AUNITS", " 70", "2"));
            o_str.Append(DXF_String("$AUPREC", " 70", "4"));
            o_str.Append(DXF_String("$MENU", "  1", "."));
            o_str.Append(DXF_String("$ELEVATION", " 40", "0.0"));
            o_str.Append(DXF_String("$PELEVATION", " 40", "0.0"));
            o_str.Append(DXF_String("$THICKNESS", " 40", "0.0"));
            o_str.Append(DXF_String("$LIMCHECK", " 70", "0"));
            if (AcadVersion == 12)
                o_str.Append(DXF_String("$BLIPMODE", " 70", "0"));
            o_str.Append(DXF_String("$CHAMFERA", " 40", "0.0"));
            o_str.Append(DXF_String("$CHAMFERB", " 40", "0.0"));
            if (AcadVersion > 12)
            {
                o_str.Append(DXF_String("$CHAMFERC", " 40", "0.0"));
                o_str.Append(DXF_String("$CHAMFERD", " 40", "0.0"));
            }
            o_str.Append(DXF_String("$SKPOLY", " 70", "0"));
            o_str.Append(DXF_String("$USRTIMER", " 70", "1"));
            o_str.Append(DXF_String("$ANGBASE", " 50", "90.0"));
            o_str.Append(DXF_String("$ANGDIR", " 70", "1"));
            o_str.Append(DXF_String("$PDMODE", " 70", "0"));
            o_str.Append(DXF_String("$PDSIZE", " 40", "0.5"));
            o_str.Append(DXF_String("$PLINEWID", " 40", "0.0"));
            if (AcadVersion == 12)
                o_str.Append(DXF_String("$COORDS", " 70", "1"));
            o_str.Append(DXF_String("$SPLFRAME", " 70", "0"));
            o_str.Append(DXF_String("$SPLINETYPE", " 70", "6"));
            o_str.Append(DXF_String("$SPLINESEGS", " 70", "8"));
            // These three variables are written for release 12 only.
            if (AcadVersion == 12)
            {
                o_str.Append(DXF_String("$ATTDIA", " 70", "0"));
                o_str.Append(DXF_String("$ATTREQ", " 70", "1"));
                o_str.Append(DXF_String("$HANDLING", " 70", "1"));
            }

            // Asks the drawing for the handle seed, so _Document must not be null when writing any
            // version above 12, otherwise this line throws NullReferenceException.
            if (AcadVersion > 12) o_str.Append(DXF_String("$HANDSEED", "  5", _Document.DXF_Hand()));
            o_str.Append(DXF_String("$SURFTAB1", " 70", "6"));
            o_str.Append(DXF_String("$SURFTAB2", " 70", "6"));
            o_str.Append(DXF_String("$SURFTYPE", " 70", "6"));
            o_str.Append(DXF_String("$SURFU", " 70", "6"));
            o_str.Append(DXF_String("$SURFV", " 70", "6"));
            if (AcadVersion > 12)
                o_str.Append(DXF_String("$UCSBASE", "  2", ""));
            o_str.Append(DXF_String("$UCSNAME", "  2", ""));
            o_str.Append(DXF_PointString("$UCSORG", new _AC_Punkt("0", 0, 0, 0)));
            o_str.Append(DXF_PointString("$UCSXDIR", new _AC_Punkt("0", 1, 0, 0)));
            o_str.Append(DXF_PointString("$UCSYDIR", new _AC_Punkt("0", 0, 1, 0)));
            // The orthographic UCS origins and the paper-space UCS entries are written for
            // versions above 12 only.
            if (AcadVersion > 12)
            {
                o_str.Append(DXF_String("$UCSORTHOREF", "  2", ""));
                o_str.Append(DXF_String("$UCSORTHOVIEW", " 70", "0"));
                o_str.Append(DXF_PointString("$UCSORGTOP", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$UCSORGBOTTOM", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$UCSORGLEFT", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$UCSORGRIGHT", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$UCSORGFRONT", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$UCSORGBACK", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_String("$PUCSBASE", "  2", ""));
                o_str.Append(DXF_String("$PUCSNAME", "  2", ""));
                o_str.Append(DXF_PointString("$PUCSORG", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$PUCSXDIR", new _AC_Punkt("0", 1, 0, 0)));
                o_str.Append(DXF_PointString("$PUCSYDIR", new _AC_Punkt("0", 0, 1, 0)));
                o_str.Append(DXF_String("$PUCSORTHOREF", "  2", ""));
                o_str.Append(DXF_String("$PUCSORTHOVIEW", " 70", "0"));
                o_str.Append(DXF_PointString("$PUCSORGTOP", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$PUCSORGBOTTOM", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$PUCSORGLEFT", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$PUCSORGRIGHT", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$PUCSORGFRONT", new _AC_Punkt("0", 0, 0, 0)));
                o_str.Append(DXF_PointString("$PUCSORGBACK", new _AC_Punkt("0", 0, 0, 0)));
            }
            o_str.Append(DXF_String("$USERI1", " 70", "0"));
            o_str.Append(DXF_String("$USERI2", " 70", "0"));
            o_str.Append(DXF_String("$USERI3", " 70", "0"));
            o_str.Append(DXF_String("$USERI4", " 70", "0"));
            o_str.Append(DXF_String("$USERI5", " 70", "0"));
            o_str.Append(DXF_String("$USERR1", " 40", "0.0"));
            o_str.Append(DXF_String("$USERR2", " 40", "0.0"));
            o_str.Append(DXF_String("$USERR3", " 40", "0.0"));
            o_str.Append(DXF_String("$USERR4", " 40", "0.0"));
            o_str.Append(DXF_String("$USERR5", " 40", "0.0"));
            o_str.Append(DXF_String("$WORLDVIEW", " 70", "1"));
            o_str.Append(DXF_String("$SHADEDGE", " 70", "3"));
            o_str.Append(DXF_String("$SHADEDIF", " 70", "70"));
            o_str.Append(DXF_String("$TILEMODE", " 70", "1"));
            o_str.Append(DXF_String("$MAXACTVP", " 70", "64"));
            if (AcadVersion > 12)
                o_str.Append(DXF_PointString("$PINSBASE", new _AC_Punkt("0", 0, 0, 0)));
            o_str.Append(DXF_String("$PLIMCHECK", " 70", "0"));
            // Paper-space extents are written with the minimum greater than the maximum in every
            // coordinate, independent of the drawing's limits.
            o_str.Append(DXF_PointString("$PEXTMIN", new _AC_Punkt("0", 1e19, 1e19, 1e17)));
            o_str.Append(DXF_PointString("$PEXTMAX", new _AC_Punkt("0", -1e19, -1e19, -1e17)));
            o_str.Append(DXF_PointString("$PLIMMIN", new _AC_Punkt("0", 0, 0, 0), false));
            o_str.Append(DXF_PointString("$PLIMMAX", new _AC_Punkt("0", 0, 0, 0), false));
            o_str.Append(DXF_String("$UNITMODE", " 70", "0"));
            o_str.Append(DXF_String("$VISRETAIN", " 70", "1"));
            o_str.Append(DXF_String("$PLINEGEN", " 70", "0"));
            o_str.Append(DXF_String("$PSLTSCALE", " 70", "1"));
            // Everything up to the closing brace, including $STYLESHEET and the plot style name,
            // appears only for versions 2000 and later.
            if (AcadVersion > 12)
            {
                o_str.Append(DXF_String("$TREEDEPTH", " 70", "  3020"));
                o_str.Append(DXF_String("$CMLSTYLE", "  2", "Standard"));
                o_str.Append(DXF_String("$CMLJUST", " 70", "0"));
                o_str.Append(DXF_String("$CMLSCALE", " 40", "1.0"));
                o_str.Append(DXF_String("$PROXYGRAPHICS", " 70", "  1"));
                o_str.Append(DXF_String("$MEASUREMENT", " 70", "1"));
                o_str.Append(DXF_String("$CELWEIGHT", "370", "  -1"));
                o_str.Append(DXF_String("$ENDCAPS", "280", "  0"));
                o_str.Append(DXF_String("$JOINSTYLE", "280", "  0"));
                o_str.Append(DXF_String("$LWDISPLAY", "290", "  1"));
                o_str.Append(DXF_String("$INSUNITS", " 70", "0"));
                o_str.Append(DXF_String("$HYPERLINKBASE", "  1", ""));
                o_str.Append(DXF_String("$STYLESHEET", "  1", PlotstilTabelle));
                // "> 2010" limits these two entries to version 2013.
                if (AcadVersion > 2010)
                {
                    o_str.Append(DXF_String("$$XEDIT", "290", "1"));
                    o_str.Append(DXF_String("$$CEPSNTYPE", "38", "0"));
                }
                o_str.Append(DXF_String("$PSTYLEMODE", "290", "0"));
                o_str.Append(DXF_String("$EXTNAMES", "290", "1"));
                o_str.Append(DXF_String("$PSVPSCALE", " 40", "0.0"));
                o_str.Append(DXF_String("$OLESTARTUP", "290", "0"));
                o_str.Append(DXF_String("$SORTENTS", "280", "127"));
                o_str.Append(DXF_String("$INDEXCTL", "280", "0"));
                o_str.Append(DXF_String("$HIDETEXT", "280", "1"));
                // Same variable with a different group code: 280 for 2010 and 2013, 290 for 2000
                // and 2007.
                if (AcadVersion > 2007)
                    o_str.Append(DXF_String("$XCLIPFRAME", "280", "1"));
                else
                    o_str.Append(DXF_String("$XCLIPFRAME", "290", "1"));
                o_str.Append(DXF_String("$HALOGAP", "280", "0"));
                o_str.Append(DXF_String("$OBSCOLOR", " 70", "257"));
                o_str.Append(DXF_String("$OBSLTYPE", "280", "0"));
                o_str.Append(DXF_String("$INTERSECTIONDISPLAY", "280", "0"));
                o_str.Append(DXF_String("$INTERSECTIONCOLOR", " 70", "257"));
                o_str.Append(DXF_String("$DIMASSOC", "280", "2"));
                o_str.Append(DXF_String("$PROJECTNAME", "  1", ""));
                o_str.Append(DXF_String("$CAMERADISPLAY", "290", "0"));
                o_str.Append(DXF_String("$LENSLENGTH", " 40", "50.0"));
                o_str.Append(DXF_String("$CAMERAHEIGHT", " 40", "0.0"));
                o_str.Append(DXF_String("$STEPSPERSEC", " 40", "2.0"));
                o_str.Append(DXF_String("$STEPSIZE", " 40", "6.0"));
                o_str.Append(DXF_String("$3DDWFPREC", " 40", "2.0"));
                o_str.Append(DXF_String("$PSOLWIDTH", " 40", "0.25"));
                o_str.Append(DXF_String("$PSOLHEIGHT", " 40", "4.0"));
                o_str.Append(DXF_String("$LOFTANG1", " 40", "1.570796326794896"));
                o_str.Append(DXF_String("$LOFTANG2", " 40", "1.570796326794896"));
                o_str.Append(DXF_String("$LOFTMAG1", " 40", "0.0"));
                o_str.Append(DXF_String("$LOFTMAG2", " 40", "0.0"));
                o_str.Append(DXF_String("$LOFTPARAM", " 70", "7"));
                o_str.Append(DXF_String("$LOFTNORMALS", "280", "1"));
                o_str.Append(DXF_String("$LATITUDE", " 40", "37.795"));
                o_str.Append(DXF_String("$LONGITUDE", " 40", "-122.394"));
                o_str.Append(DXF_String("$NORTHDIRECTION", " 40", "0.0"));
                o_str.Append(DXF_String("$TIMEZONE", " 70", " -8000"));
                o_str.Append(DXF_String("$LIGHTGLYPHDISPLAY", "280", "1"));
                o_str.Append(DXF_String("$TILEMODELIGHTSYNCH", "280", "1"));
                o_str.Append(DXF_String("$CMATERIAL", "347", "82"));
                o_str.Append(DXF_String("$SOLIDHIST", "280", "0"));
                o_str.Append(DXF_String("$SHOWHIST", "280", "1"));
                o_str.Append(DXF_String("$DWFFRAME", "280", "2"));
                o_str.Append(DXF_String("$DGNFRAME", "280", "0"));
                o_str.Append(DXF_String("$REALWORLDSCALE", "290", "0"));
                o_str.Append(DXF_String("$INTERFERECOLOR", " 62", "1"));
                o_str.Append(DXF_String("$INTERFEREOBJVS", "345", "A4"));
                o_str.Append(DXF_String("$INTERFEREVPVS", "346", "A1"));
                o_str.Append(DXF_String("$CSHADOW", "280", "0"));
                o_str.Append(DXF_String("$SHADOWPLANELOCATION", " 40", "0.0"));
            }

            // Closes the section that was opened at the top; the caller must supply any
            // surrounding sections and the end of file.
            o_str.AppendLine(" 0");
            o_str.AppendLine("ENDSEC");



        }

        #endregion abgeleitete öffentliche Methoden

#region abstrakte private/interne Methoden

        /// <summary>
        /// Returns a fixed sample of header groups in the same four-line format DXF_String
        /// produces, without the SECTION/HEADER lines and without a closing ENDSEC.
        /// </summary>
        public static string DXFRead_GetEingabe()
        {
            string Eingabe = "";
            Eingabe += "  9\r\n";
            Eingabe += "$ACADVER\r\n";
            Eingabe += "  1\r\n";
            Eingabe += "AC1021\r\n";
            Eingabe += "  9\r\n";
            Eingabe += "$LASTSAVEDBY\r\n";
            Eingabe += "  1\r\n";
            Eingabe += "hans.beispiel\r\n";
            Eingabe += "  9\r\n";
            Eingabe += "$INSBASE\r\n";
            Eingabe += " 10\r\n";
            Eingabe += "1.1\r\n"; //<--XCoord
            Eingabe += " 20\r\n";
            Eingabe += "2.2\r\n"; //<--YCoord
            Eingabe += " 30\r\n";
            Eingabe += "3.3\r\n"; //<--ZCoord

            /* Extend-Daten nicht einlesen, weil sie unter Umständen nicht zur 
             * Limitenmenge passen und zu falschen Anzeigen führen!! */

            Eingabe += "  9\r\n";
            // ReadHeaderValues has no case for $EXTMIN or $EXTMAX, so when reading this sample,
            // only their 10 group is consumed as the value, and the 20 and 30 groups are skipped
            // as out of sync.
            Eingabe += "$EXTMIN\r\n";
            Eingabe += " 10\r\n";
            Eingabe += "3562828.5543\r\n"; //<--X-Min
            Eingabe += " 20\r\n";
            Eingabe += "5411571.6852\r\n"; //<--Y-Min
            Eingabe += " 30\r\n";
            Eingabe += "0.0\r\n";
            Eingabe += "  9\r\n";
            Eingabe += "$EXTMAX\r\n";
            Eingabe += " 10\r\n";
            Eingabe += "3567307.3478\r\n"; //<--X-Max
            Eingabe += " 20\r\n";
            Eingabe += "5412562.8768\r\n"; //<--Y-Max
            Eingabe += " 30\r\n";
            Eingabe += "0.0\r\n";
            Eingabe += "  9\r\n";
            // The limit entries carry only X (10) and Y (20) groups, matching how DXF_Write emits
            // limits as 2D points.
            Eingabe += "$LIMMIN\r\n";
            Eingabe += " 10\r\n";
            Eingabe += "3555893.62775\r\n"; //<--X-Min
            Eingabe += " 20\r\n";
            Eingabe += "5402892.9577\r\n"; //<--Y-Min
            Eingabe += "  9\r\n";
            Eingabe += "$LIMMAX\r\n";
            Eingabe += " 10\r\n";
            Eingabe += "3574242.27435\r\n"; //<--X-Max
            Eingabe += " 20\r\n";
            Eingabe += "5421241.6043\r\n"; //<--Y-Max
            Eingabe += "  9\r\n";
            Eingabe += "$STYLESHEET\r\n";
            Eingabe += "  1\r\n";
            // This name differs from the default set in Initialize, so reading the sample changes
            // PlotstilTabelle.
            Eingabe += "SYBEVAN_ALKIS_LK_FarbeX.stb\r\n";
            return Eingabe;
        
        }
        #endregion abstrakte private/interne Methoden

        #endregion Methoden

        #region inner classes

        public sealed class DALBETEC_DXFHeaderTests
        {

     } // of public sealed class DALBETEC_DXFHeaderTests

        #endregion inner classes


    } //--> public sealed class DALBETEC_DXFHeader

} // of namespace PelroTro.CadBase
