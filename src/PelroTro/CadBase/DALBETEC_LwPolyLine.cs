namespace PelroTro.CadBase
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Implementiert die Schnittstelle IFM_AC_LwPolyLine
    /// </summary>
    /// <remarks>
    /// <para>
    /// .Die Begriffe stehen stellvertretend für:
    /// ..Rechts - Rechtswert - x
    /// ..Hoch - Hochwert - y
    /// ..Station - Bogenlänge der Achse
    /// ..Hoehe - z (ohne pri
    /// </para>
    /// </remarks>
    /// <example>
    /// Beispiele: 
    /// LwPolyLine mit geschlossenm Viereck (Quader)
    /// DXF: <code><![CDATA[
    ///  0
	///  SECTION
	///  2
	///  ENTITIES
	///  0
	///  LWPOLYLINE
	///  5
	///  13
	///  8
	///  0
	///  6
	///  Clear
	///  62
	///  7
	///  100
	///  AcDbEntity
	///  100
	///  AcDbPolyline
	///  90
	///        5
	///  70
	///     1
	///  38
	///  0.0 
	///  10
	///  1
	///  20
	///  2
	///  10
	///  3
	///  20
	///  2
	///  10
	///  3
	///  20
	/// 3.5
	///  10
	///  1
	///  20
	///  2.5
	///  10
	///  1
	///  20
	///  2
	///  0
	/// ENDSEC
	///  0
	/// EOF
    /// ]]></code>
    /// </example>
    [ComVisible(false)]
	sealed public class DALBETEC_LwPolyLine: _dalbetec_Element, IFM_AC_LwPolyLine
	{
		/// <summary>
		/// Zu kapselndes Element
		/// </summary>
		private I_dalbetec_Element Element;

		/// <summary>
		/// Private Datenvariable zur Kapselung von StartPunkt
		/// </summary>
		/// <remarks>
		/// Die Datenvariable dient als IFM_AC_Triple und nimmt Höhe mit.
		/// </remarks>
		private IFM_AC_Triple _StartPunkt;

		/// <summary>
		/// Private Datenvariable zur Kapselung von EndPunkt
		/// </summary>
		/// <remarks>
		/// Die Datenvariable dient als IFM_AC_Triple und nimmt Höhe mit.
		/// </remarks>
		private IFM_AC_Triple _EndPunkt;

        /// <summary>
        /// Private Datenvariable zur Kapselung des ACAD12-Handles (SEQEND)
        /// </summary>
        private string ACAD12Handle;

        /// <summary>
        /// Datenvariable zur Kapselung der Vertices in einer Liste mit Breschreibungstext
        /// </summary>
        /// <remarks>
        /// Diese Liste wird neu angelegt und ersetzt die ursprüngliche Eingabe.
        /// </remarks>
        public VertexList New_VerticesList { get; set; }

        /// <summary>
        /// Datenvariable zur Kapselung der Vertices in einer Liste
        /// </summary>
        private Umgebungspfad Original_VerticesList { get; set; }

        /// <summary>
        /// Datenvariable zur Kapselung des Startpunktes als Triple mit Höhe
        /// </summary>
        /// <remarks>
        /// Hier wird geklont, um die (Lese-)Verhalten an andere punkte Objekte anzupassen.
        /// </remarks>
        public IFM_AC_Triple StartPunkt
        {
            get
            {
                return _StartPunkt;
            }

            set
            {
                _StartPunkt = (IFM_AC_Triple)value.Clone();
            }
        }

        /// <summary>
        /// Datenvariable zur Kapselung des Endpunktes als Triple mit Höhe
        /// </summary>
        /// <remarks>
        /// Hier wird geklont, um die (Lese-)Verhalten an andere punkte Objekte anzupassen.
        /// </remarks>
        public IFM_AC_Triple EndPunkt
        {
            get
            {
                return _EndPunkt;
            }

            set
            {
                _EndPunkt = (IFM_AC_Triple)value.Clone();
            }
        }

        /// <summary>
        /// Konstruktor zum Erzeugen eines DALBETEC_LwPolyLine per DXF-Reader
        /// </summary>
        /// <param name="x">an Element zu übergebendes Droing-Objekt</param>
        /// <param name="dXFReader">Zu lesender Datenstrom</param>
        /// <exception cref="System.ArgumentNullException">DXFReader ist NULL</exception>
        internal DALBETEC_LwPolyLine(Ifm_ac_Zeichnung x, DXFReader dXFReader) : base(x)
        {
            bool TestStep = false;

            // Datenkonsistenzprüfung
            if (dXFReader == null)
            {
                throw new System.ArgumentNullException("DXFReader",
                                                       "Die Angabe ist zwingend!");
            }

            //Datenvariable initialisieren; sie bleibt leer, wenn die DXF-Altdaten keine NeuVertices vorhalten
            this.New_VerticesList = new VertexList();

            // Elementtyp prüfen
            this._ElementTyp = dXFReader.Current.AsString;

            // A POLYLINE header is renamed to LWPOLYLINE here, so both kinds end up as one
            // lightweight entity. TestStep then marks legacy mode: its vertices come later as
            // separate VERTEX entities, not as 10 groups inside the header.
            if (this._ElementTyp == "POLYLINE")
            {
                this._ElementTyp = "LWPOLYLINE";
                TestStep = true;
            }
            else
            {
                TestStep = false;
            }

            if (TestStep)
            { System.Console.WriteLine(_ElementTyp + TestStep); }


            // Einlesen der Gruppen aus dem Stream (bis EinEnde gefunden wird oder AC Test) _______________________
            while (dXFReader.EoF == false)
            {
                DXFGroup group = dXFReader.ReadNextGroup();
                if (TestStep)
                { System.Console.WriteLine("Group: " + group.GroupCode + ", " + group.AsString); }

                // Schreiben der Eigenschaft
                switch (group.GroupCode)
                {

                    // TestLösung für AC-POLYLINE (nach dieser Zeile geht der Import in den LWPoly-Reader)
                    case "0":
                        // In legacy mode the first group-0 record after the header is the first
                        // VERTEX. ReadDXFVertices reads up to SEQEND, and TestStep is then cleared
                        // so the next group 0 ends the entity.
                        if (TestStep)
                        {
                            System.Console.WriteLine("GP0: " + dXFReader.Current.AsString);

                            // DateienLesen (bis SeqEnd; s.u.)
                            ReadDXFVertices(dXFReader);

                            TestStep = false;
                        }
                        else
                        {
                            // The group-0 record belongs to the next entity. Stepping back leaves
                            // it as the reader's current group, so the caller can dispatch it.
                            dXFReader.StepBack();
                            BaueElementketteAusVertices();
                            return;
                        }
                        break;

                    case "100": continue;

                    case "90":

                        continue;

                    case "70":
                        // Group 70 is read as bit values: bit 128 sets PlineGen, and bit 1
                        // sets Geschlossen. Example: 129 gives PlineGen and
                        // closed; 128 gives PlineGen only; 1 gives closed only.
                        int flug = group.AsInt32;
                        if ((flug & 128) != 0) { this.PlineGen = true; flug -= 128; }
                        if ((flug & 1) != 0) { this.Geschlossen = true; flug -= 1; }
                        continue;

                    case "66": continue;
                    case "38": continue;
                    case "39": continue;
                    case "71": continue;
                    case "72": continue;
                    case "73": continue;
                    case "74": continue;
                    case "75": continue;
                    // Groups 43, 40 and 41 all write the single Breite value, so whichever of them
                    // is read last wins. Legacy headers carry 40 and 41, while the lightweight
                    // form carries 43.
                    case "43":
                        this.Breite = group.AsDouble;
                        continue;

                    case "40":
                        this.Breite = group.AsDouble;
                        continue;

                    case "41":
                        this.Breite = group.AsDouble;
                        continue;

                    // Every 10 group starts a point. In legacy mode this is the header's own
                    // point, which is read but not kept; only the vertices read in ReadDXFVertices
                    // fill the list.
                    case "10":

                        // Punkt in WKS anlegen
                        IFM_AC_Triple punkt = new _AC_Punkt("0", dXFReader);
                        if (!TestStep)
                        {
                            // Punkt neu in UDC-Punktliste aufnehmen
                            Vertex point = new Vertex();
                            point.Triple = punkt; this.New_VerticesList.Add(point);
                        }
                        continue;

                    // A 210 point is read so its groups are not treated as element data, and it is
                    // then dropped.
                    case "210": new _AC_Punkt("0", dXFReader); continue;

                    default: break;
                }

                // AC??-indenpendant Daten (Ebenfalls in Oberklasse verfügbar; von GMP nicht unterstützt)
                ReadDXF(group);
            }
            BaueElementketteAusVertices();
        }

        /// <summary>
        /// Builds the element chain of a read polyline, which Length, Length2D and
        /// GetPointAtStation walk: a line from each vertex to the next and, when closed, back to
        /// the first. Bulges are not read, so every segment is straight.
        /// </summary>
        private void BaueElementketteAusVertices()
        {
            this.Original_VerticesList = new Umgebungspfad();
            for (int i = 1; i < this.New_VerticesList.Count; i++)
            {
                this.Original_VerticesList.Add(new dalbetec_Linie(this.New_VerticesList[i - 1].Triple, this.New_VerticesList[i].Triple, this._Document));
            }
            if (this.Geschlossen && this.New_VerticesList.Count > 1)
            {
                this.Original_VerticesList.Add(new dalbetec_Linie(this.New_VerticesList[this.New_VerticesList.Count - 1].Triple, this.New_VerticesList[0].Triple, this._Document));
            }
        }

        /// <summary>
        /// Einlesen der POLY-Vertices in Anwendung TestLösung für AC-POLYLINE
        /// </summary>
        /// <param name="dXFReader">Zu lesender Datenstrom</param>
        private void ReadDXFVertices(DXFReader dXFReader)
        {
            System.Console.WriteLine("ReadDXFVertices: "+dXFReader.Current.GroupCode + ", " + dXFReader.Current.AsString);
            // Einlesen der Gruppen aus dem Stream (bis SeqEnd gefunden wird oder AC Test) _______________________
            while (dXFReader.EoF == false)
            {
                DXFGroup group = dXFReader.ReadNextGroup();
                System.Console.WriteLine("Group: " + group.GroupCode + ", " + group.AsString);
                // The SEQEND check runs on the value before the group code is looked at. Any group
                // whose value is SEQEND ends vertex reading, and the vertex's own records before
                // it are skipped.
                if (group.AsString == "SEQEND") { return; }

                // Schreiben der Eigenschaft
                switch (group.GroupCode)
                {

                    // Each VERTEX start record is skipped, so all vertices of the sequence collect
                    // into one list in file order.
                    case "0": continue;

                    case "100": continue;

                    case "8": continue;
                    case "5": continue;

                    case "91": continue;

                    // Each vertex's 10 group becomes one list entry. Bulge (42), widths and the
                    // vertex flags are skipped, so read legacy vertices carry no bulge.
                    case "10":

                        // Punkt in WKS anlegen
                        IFM_AC_Triple punkt = new _AC_Punkt("0", dXFReader);

                        // Punkt neu in UDC-Punktliste aufnehmen
                        Vertex point = new Vertex();
                        point.Triple = new DALBETEC_Triple(punkt.Rechts, punkt.Hoch); this.New_VerticesList.Add(point);

                        continue; // Element: X-Koordinate im WKS

                    case "20": break;	// Element: Y-Koordinate im WKS
                    case "30": break;	// Element: Z-Koordinate im WKS

                    case "40": continue;
                    case "41": continue;
                    case "42": continue;
                    case "330": continue;
                    case "70": continue;
                    case "50": continue;
                    case "71": continue;
                    case "72": continue;
                    case "73": continue;
                    case "74": continue;

                    default: break;
                }



                // AC??-indenpendant Daten (Ebenfalls in Oberklasse verfügbar; von GMP nicht unterstützt)
                ReadDXF(group);
            }
        }

        /// <summary>
        /// Konstruktor zum Anlegen eines neuen LwPolys
        /// </summary>
        /// <exception cref="System.ArgumentNullException">verticeslist NULL</exception> 
        /// <exception cref="System.ArgumentOutOfRangeException">verticeslist ohne Elemente</exception> 
        internal DALBETEC_LwPolyLine(Umgebungspfad verticeslist, Ifm_ac_Zeichnung x) : base(x)
        { 
	        // Datenkonsistenzprüfung
	        if (verticeslist == null)
	        {
		        throw new System.ArgumentNullException("VerticesList",
			        "Die Angabe ist zwingend!");
	        }
	        if (verticeslist.Count == 0)
	        {
		        throw new System.ArgumentOutOfRangeException(" VerticesList",
			        "Keine Elemente enthalten!");
	        }
            // The element chain is kept as given, because Length sums the real line and arc
            // lengths from it rather than from the vertices.
            this.Original_VerticesList = verticeslist;

            // Default für lineares Polyobjeckt jenachdem welche Autocadversion in der Oberklasse drg (__)
	        if (this._Document.AcadVersion > 12)
	        {
		        this.ElementTyp = "LWPOLYLINE";
		        this.ClassName = "AcDbPolyline";
	        }
	        else
	        {
		        this.ElementTyp = "POLYLINE";
                this.ACAD12Handle = this._Document.DXF_Hand();
            }

            //Datenvariable initialisieren; sie bleibt leer, wenn die DXF-Altdaten keine NeuVertices vorhalten
            this.New_VerticesList = new VertexList();
            
            //Neue Coll aus der Ursprungsliste aufbauen und darin sind nur bogen und Linien enthalten
            bool FirstCall = true;
            // Each line or arc contributes exactly one vertex: its own start point. The end point
            // only moves EndPunkt forward, so the next element's start is expected to match it.
            foreach (I_dalbetec_Element nextelement in verticeslist)
	        {
	            //Daten intern übernehmen, damit in Unterroutineen auf diese Daten zugegriffen werden kann
	            this.Element = nextelement;

	            if (FirstCall)
	            {
		            //Arc oder Linie als Erstes einlesen
		            this.BearbeiteErstesElement(); FirstCall = false;
	            }
	            else
	            {
		            //Arc oder Linie mit Länge übernehmen
		            this.BearbeiteFolgeElemente();
	            }
	        }
	        // If the chain ends where it began, the closing segment comes from the closed flag,
	        // and no duplicate vertex is added. Example: 4 elements give 4 vertices, with flag 1.
	        if (this.StartPunkt.Equals(this.EndPunkt))
	        {
		        this.Geschlossen = true;
	        }
	        else
	        {
		        // Vertix am Ende hinzufügen
		        Vertex setst = new Vertex();
		        // For an open chain the last end point is added as a final vertex with no bulge,
		        // because no segment leaves it. Example: line, arc, arc gives 3 start vertices
		        // plus this one, so 4.
		        setst.Triple = new DALBETEC_Triple(EndPunkt.Rechts, EndPunkt.Hoch);
		        // Default im Autocad 12 für fehlenden Vertix-Handle
		        if (this._Document.AcadVersion == 12)
		        {
			        setst.Handle = this._Document.DXF_Hand();
		        }
		        this.New_VerticesList.Add(setst);
	        }
        }

        /// <summary>
	    /// Erstte Linie oder Boden der NeuPolyLine wird hier verarbeitet
	    /// und in den LWP eingetragen.
	    /// Auch die erste Neiche wird nach Polyline umgebaut.
	    /// Die Bearbeitung richtet sich nach dem Acad-Standard
	    /// </summary>
	    private void BearbeiteErstesElement()
	    {
            // Only LINE and ARC are handled. An element of another type adds no vertex and leaves
            // StartPunkt and EndPunkt unset.
            if (this.Element.ElementTyp == "LINE")
            {
                this.StartMitLinie();
            }

	        if (this.Element.ElementTyp == "ARC")
	        {
                StartMitBogen();
	        }
        }

	    /// <summary>
	    /// Initialisiert den Aufbau des LWPoly anhand einer linie
	    /// Neue Überladung der Vertices erfolgt hier
	    /// Inhalt der Vertices wird aber erst ausgewertet beim Schreiben in den
	    /// Output-Puffer
	    /// </summary>
	    private void StartMitLinie()
	    {
		    Ifm_ac_Linie linie = (Ifm_ac_Linie)this.Element;
		    // StartPunkt is set via the property, which stores a clone, so later changes to the
		    // line's point do not reach this polyline.
		    this.StartPunkt = linie.StartPoint;

		    // Vertix am Start hizufügen
		    Vertex st = new Vertex();
		    // A line vertex gets no third value. The third component is later written as the bulge
		    // (group 42), and zero means a straight segment.
		    st.Triple = new DALBETEC_Triple (linie.StartPoint.Rechts, linie.StartPoint.Hoch);

            //Default für Autocad 12 für fehlenden den Vertix Handle
            if (this._Document.AcadVersion == 12)
            {
                st.Handle = this._Document.DXF_Hand();
            }

            this.New_VerticesList.Add(st);		

            this.EndPunkt = linie.EndPoint;
	    }
	    
	    /// <summary>
	    /// Initialisiert den Aufbau des LWPoly anhand eines bogens
	    /// Neue Überladung der Vertices erfolgt hier
	    /// Inhalt der Vertices wird aber erst ausgewertet beim Schreiben in den
	    /// Output-Puffer
	    /// </summary>
	    private void StartMitBogen()
	    {
		    dalbetec_Bogen bogen = (dalbetec_Bogen)this.Element;
		    // The arc's bulge is stored in the vertex's third component, which DXF_StringBegin
		    // writes as group 42. Example: a half circle has bulge tan(pi/4) = 1.0; a negative
		    // sign means clockwise.
		    double SetBulge = bogen.Bulge;
	
		    // Vertix am Start hizufügen
		    Vertex st = new Vertex();
            // The bulge sits on the arc's start vertex, because in DXF a bulge describes the
            // segment leaving that vertex.
            st.Triple = new DALBETEC_Triple (bogen.StartPoint.Rechts, bogen.StartPoint.Hoch, SetBulge);

            //Default fuer Autocad 12 fuer fehlenden den Vertix Handle
            if (this._Document.AcadVersion == 12)
            {
                st.Handle = this._Document.DXF_Hand();
            }

            this.New_VerticesList.Add(st);
            // StartPunkt is set once, from the first element only. Later elements change only
            // EndPunkt.
            this.StartPunkt = bogen.StartPoint;
	        this.EndPunkt = bogen.EndPoint;
        }

	    /// <summary>
	    /// Zweite bis Letzte Linie oder Boden der NeuPolyLine wird hier verarbeitet
	    /// und in den LWP eingetragen.
	    /// Hier wird nur nachgeladen, es erfolgt keine Polyline-Neuanlage
	    /// Die Bearbeitung richtet sich nach dem Autocad-Standard
	    /// </summary>
	    private void BearbeiteFolgeElemente()
	    {
		    // Wenn nachfolgendes Element eine linie ist
		    if (this.Element.ElementTyp == "LINE")
		    {
			    Ifm_ac_Linie linie = (Ifm_ac_Linie)this.Element;
			    // Vertix am Start hizufügen
			    Vertex st = new Vertex();
			    // The vertex uses this line's own start point, not the previous EndPunkt, so a gap
			    // between elements is kept as a straight jump.
			    st.Triple = new DALBETEC_Triple(linie.StartPoint.Rechts, linie.StartPoint.Hoch);
			    //Default im Autocad 12 für fehlenden Vertix-Handle
			    if (this._Document.AcadVersion == 12)
			    {
				    st.Handle = this._Document.DXF_Hand();
			    }

			    // Vertix setzen
			    this.New_VerticesList.Add(st);
			    // EndPunkt follows the last element, so the closing check in the constructor
			    // compares the first start with the last end.
			    this.EndPunkt = linie.EndPoint;
		    }
		    if (this.Element.ElementTyp == "ARC")
		    {
			    dalbetec_Bogen bogen = (dalbetec_Bogen)this.Element;
			    double SetBulge = bogen.Bulge;

			    // Vertix am Start hizufügen - Hier mit bulge-Wert
                Vertex st = new Vertex();
                // The same bulge rule as in StartMitBogen applies: the value rides on the vertex
                // where the arc begins.
                st.Triple = new DALBETEC_Triple(bogen.StartPoint.Rechts, bogen.StartPoint.Hoch, 
                    SetBulge);
			    //Default im Autocad 12 für fehlenden Vertix-Handle
                if (this._Document.AcadVersion == 12)
                {
                    st.Handle = this._Document.DXF_Hand();
                }

			    // Vertix setzen
                this.New_VerticesList.Add(st);
			    this.EndPunkt = bogen.EndPoint;
		    }
	    }

	    #region Eigenschaften des Procedures
	    #region Wertprocedures

        /// <summary>
        /// Gibt die Polyline-Breite in der Einheit der Zeichnung wieder
        /// </summary> 
        public double Breite { get; set; }

        /// <summary>
        /// Gibt die Anzahl der enthaltenen Vertices (in der New_VerticesList) wieder
        /// </summary> 
        public int Count
        {
            // For a built polyline, open chains give one vertex more than there are elements, and
            // closed chains give the same number. For a read polyline this is the number of point
            // records kept.
            get
            {
                // Wert aus Liste
                return this.New_VerticesList.Count;
            }
        }

        /// <summary>
        /// Datenvariablen zur Kapselung der Überlagerung werden als IFM_AC_LwPolyLine durchgereicht
        /// </summary>
        public VertexList Vertices
        {
            get
            {
                return this.New_VerticesList;
            }
        }

        /// <summary>
        /// Gibt wieder, ob die LWP einen geschlossenen (true) oder offenen Zug(false) darstellt
        /// </summary> 
        public bool Geschlossen { get; set; }

        /// <summary>
        /// Gibt/Setzt den Autocad-Verweiscode des Elementes
        /// </summary>
        /// <remarks>
        /// Nach Codesetzung wird für Autocadversion 12 der Kindzeiger-Handle für
        /// die einzelnen Vertices nachgeladen.
        /// </remarks>
        /// <value>Autocad-Verweiscode</value>
        public override string Handle
        {
            get
            {
                return this._Handle;
            }
            set
            {
                // For version 12, every vertex and the SEQEND record get fresh handles each time
                // this is set. Handles drawn in the constructor are replaced, and each set draws
                // count + 1 new ones.
                this._Handle = value;

                // Wenn ACAD12-Version gefordert wird dann Vertices-Handles anpassen
                if (this._Document.AcadVersion == 12)
                {
                    this.ACAD12Handle = this._Document.DXF_Hand();
                    foreach (Vertex v in this.New_VerticesList)
                    {
                        v.Handle = this._Document.DXF_Hand();
                    }
                }
            }
        }

        /// <summary>
        /// Gibt die berechnete Länge zurück
        /// </summary>
        /// <value>Länge (in der Einheit der Zeichnung)</value>
        public double Length
        {
            get
            {
                double Length = 0.0;
                // This works on the element chain: the one handed to the constructor, or for a read
                // polyline the lines between its vertices. Example from the tests: line 21.989924 +
                // arc 3.262108 + arc 3.259605 = 28.511637.
                foreach (Ifm_ac_LinearElement element in this.Original_VerticesList)
                {
                    switch (element.ElementTyp)
                    {
                        // Types other than LINE and ARC add nothing to the length.
                        case "LINE":
                            Length += ((Ifm_ac_Linie)element).Length;
                            break;
                        case "ARC":
                            Length += ((Ifm_ac_Bogen)element).ArcLength;
                            break;
                    }
                }
                return Length;
            }
        }

        /// <summary>
        /// Die Länge in der Ebene, wie Length aus der Elementkette des Konstruktors.
        /// </summary>
        public double Length2D
        {
            get
            {
                double length2D = 0.0;
                foreach (Ifm_ac_LinearElement element in this.Original_VerticesList)
                {
                    switch (element.ElementTyp)
                    {
                        case "LINE":
                        case "ARC":
                            length2D += element.Length2D;
                            break;
                    }
                }
                return length2D;
            }
        }

        public IFM_AC_Triple GetPointAtStation(double station)
        {
            return GetPointAtStation(station, 0.0);
        }

        /// <summary>
        /// Point at the station along the element chain of the constructor, shifted by distance
        /// to the right of the direction of travel; a station past the end continues the last
        /// element. Null without elements.
        /// </summary>
        public IFM_AC_Triple GetPointAtStation(double station, double distance)
        {
            Ifm_ac_LinearElement letztes = null;
            foreach (Ifm_ac_LinearElement element in this.Original_VerticesList)
            {
                if (element.ElementTyp != "LINE" && element.ElementTyp != "ARC")
                    continue;
                if (letztes != null)
                    station -= letztes.Length;
                letztes = element;
                if (station <= element.Length)
                    break;
            }
            return letztes == null ? null : letztes.GetPointAtStation(station, distance);
        }

        /// <summary>
        /// Gibt wieder, ob das Element die interne Polyline-Generierung benutzt
        /// </summary>
        public bool PlineGen { get; set; }
        
	    #endregion

	    #endregion
	
	    #region Methoden

        /// <summary>
        /// Gibt die geometrisch einfache 2D-Form des Objektes zurück.
        /// Z wird dabei auf 0 gesetzt.
        /// </summary>
        /// <value>2D-Projektion der Geometrie. (null wenn Projektion nicht möglich)</value>
        public ISimplePolygon GetSimplePolygon()
        {
            // One polygon point per vertex, in list order. Bulges are not turned into arc points,
            // so arcs become chords.
            ISimplePolygon poly = new SimplePolygon();
            foreach (Vertex mem in this.New_VerticesList)
            {
                poly.AddPoint(mem.Triple.Point);
            }
            return poly;
        }
        
        /// <summary>
        /// Prozedur zur Ausgabe von Element-Dependentem Anteil im DXF-Format
        /// </summary>
        /// <param name="o_str">Der Datenausgabepuffer</param>
        public override void DXF_StringBegin(StringBuilder o_str)
		{
			// LW-Element Daten setzen
			_DXF_String1(o_str);

			// Anhand der New_VerticesList die Koordinaten schreiben
			int ii = 0; // 0 na Konventionellem Array
			// Vertices are written in list order, because a bulge applies to the segment from its
			// vertex to the next one.
			while (ii <= this.New_VerticesList.Count - 1)
			{
				Vertex nextitemvertex = (Vertex)this.New_VerticesList[ii];
				IFM_AC_Triple nextitem = nextitemvertex.Triple;

				// Inkl. weitere ACAD-12 Felder sosfern ACAD12 gefordert wird
				I_AC_Punkt pt;
				// The lightweight form writes only the point groups per vertex. The legacy form
				// wraps each vertex in its own VERTEX entity with handle and layer, and passes the
				// other output mode to DXF_String.
				if (this._Document.AcadVersion > 12)
				{
					// Direkt im LW-Format
					pt = new _AC_Punkt("0",nextitem.Rechts,nextitem.Hoch,0);
					pt.DXF_String(_Document.DECI_K1,o_str, false); 
				}
				else
				{
					// ACAD-12-Format
					o_str.AppendLine("  0\r\nVERTEX");
		            o_str.AppendLine("  5\r\n" + nextitemvertex.Handle);
		            o_str.AppendLine("  8\r\n" + this.LayerName.Trim());
					// Z is always written as 0. The vertex's third component holds the bulge, not
					// a height.
					pt = new _AC_Punkt("0",nextitem.Rechts,nextitem.Hoch,0);
					pt.DXF_String(_Document.DECI_K1,o_str, true); 
				}

				// VertixHoehe nur schreiben bei Abweichung 0
				if (nextitem.Hoehe != 0)
				{
					o_str.AppendLine(" 42\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP (nextitem.Hoehe));
				}
				ii++;
			}

			// LW-Element Daten ergaenzen
			_DXF_String2(o_str);
		}

        /// <summary>
        /// Gibt die notwendigen LW-Code-Anteile aus.
        /// </summary>
        /// <param name="o_str">Der Datenausgabepuffer</param>
		private void _DXF_String1(StringBuilder o_str)
		{
			// Eckpunktanzahl in Gruppe 90 schreiben (AC vs. ACAD12)
			_AC_Punkt pta;
			if (this._Document.AcadVersion > 12)
			{
				// The vertex count is padded to width 9, matching the expected outputs. Example: 4
				// is written as eight spaces and "4".
				o_str.AppendLine(" 90\r\n" + this.New_VerticesList.Count.ToString().PadLeft(9));
			}
			else
			{
				// The legacy header says "vertices follow" (66 = 1) and carries a point at the
				// origin. The real coordinates are in the VERTEX entities.
				o_str.AppendLine(" 66\r\n   1");
				pta = new _AC_Punkt("0",0,0,0);
				pta.DXF_String(_Document.DECI_K1,o_str, false);
			}

			// Flag-Berechnung
			int Flag = 0; // Nummer des Flags

            // The flag value is built from bits: closed = 1 and PlineGen = 128, so both together
            // give 129. It is written padded to width 6, for example "     1" or "   128".
            if (this.Geschlossen == true)
            {
                Flag += 1;
            }

            if (this.PlineGen == true)
            {
                Flag += 128;
            }

            // Flag
            o_str.AppendLine(" 70\r\n" + Flag.ToString().PadLeft(6));

			// Stärke in Stärke und hoehe (AC vs. ACAD12)
			if (this._Document.AcadVersion > 12)
			{
				// The lightweight form has one constant width (43). The legacy form writes the
				// same Breite as start width (40) and end width (41).
				o_str.AppendLine(" 43\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(this.Breite));
			}
			else
			{
				o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(this.Breite));
				o_str.AppendLine(" 41\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP (this.Breite));
			}

		}

        /// <summary>
        /// Gibt die notwendigen LW-Code-Anteile aus.
        /// </summary>
        /// <param name="o_str">Der Datenausgabepuffer</param>
        private void _DXF_String2(StringBuilder o_str)
		{
			// DXF-zwingender Abschnittsgrenzcode
			if (this._Document.AcadVersion == 12)
			{
				o_str.AppendLine("  0\r\nSEQEND"); 
				o_str.AppendLine("  5\r\n" + this.ACAD12Handle);
                o_str.AppendLine("  8\r\n" + this.LayerName.Trim());
            }
		}

        /// <summary>
        /// Ermittelt die nördlichste, südlichste, westlichste und östlichste Koordinate des Elementes.
	    /// Diese Punkte werden bei dem Übergebenen IFM_AC_Limiten übergeben.
	    /// Wenn ursprünglicher Daten enthalten sind, werden die Werte vergrößert bzw. verkleinert.
        /// </summary>
        /// <param name="limiten">Geometrische 2D-Extremwerte</param>
        public override void GetLimiten(IFM_AC_Limiten  limiten)
        {
	        //An die Vertices weiterleiten
	        foreach (Vertex nextvertex in this.New_VerticesList)
	        {
		        // The extents come from the vertex points only. An arc that bulges past its end
		        // points does not widen the limits.
		        nextvertex.Triple.GetLimiten(limiten);
	        }
        }

	    #endregion
	
	    #region Testcasedata

        ///<summary>
        ///Testeingabe einer LWPOLYLINE im DXF-Format
        ///</summary>
        public static string DXFRead_GetEingabeLWP()
        {
            // The input ends after the last vertex. The test readers append a group-0 record so
            // that the constructor stops there.
            string result = "";
            // Wichtige Elemente die gelesen trotzdem werden
            result += "  0\r\n";
            result += "LWPOLYLINE\r\n";
            result += "  5\r\n";
            result += "6376F\r\n";
            result += "330\r\n";
            result += "63771\r\n";
            result += "100\r\n";
            result += "AcDbEntity\r\n";
            result += "  8\r\n";
            result += "Schutzstreifen\r\n";
            result += "  6\r\n";
            result += "Continuous\r\n";
            result += "370\r\n";
            result += "    30\r\n";
            result += "100\r\n";
            result += "AcDbPolyline\r\n";
            result += " 90\r\n";
            result += "       70\r\n";
            result += " 70\r\n";
            result += "   128\r\n";
            result += " 43\r\n";
            result += "0.0\r\n";
            result += " 10\r\n";
            result += "3562910.793658\r\n";
            result += " 20\r\n";
            result += "5412510.418782\r\n";
            result += " 10\r\n";
            result += "3562966.082275\r\n";
            result += " 20\r\n";
            result += "5412438.455616\r\n";
            result += " 10\r\n";
            result += "3562968.30871\r\n";
            result += " 20\r\n";
            result += "5412443.764625\r\n";

            return result;
        }

        ///<summary>
        ///Testeingabe einer POLYLINE mit Vertices im DXF-Format
        ///</summary>
        public static string DXFRead_GetEingabePOLY()
        {
            string result = "";
            // Wichtige Elemente die gelesen trotzdem werden
            result += "  0\r\n";
            result += "POLYLINE\r\n";
            result += "  5\r\n";
            result += "6376F\r\n";
            result += "330\r\n";
            result += "63771\r\n";
            result += "100\r\n";
            result += "AcDbEntity\r\n";
            result += "  8\r\n";
            result += "Muster-Stempel_Musterbuero\r\n";
            result += "  6\r\n";
            result += "Continuous\r\n";
            result += "370\r\n";
            result += "    30\r\n";
            result += "100\r\n";
            result += "AcDb2dPolyline\r\n";
            // This header point is read and dropped in legacy mode, so it does not count as a
            // vertex. The three VERTEX entities below give Count 3.
            result += " 10\r\n";
            result += "3562910.793658\r\n";
            result += " 20\r\n";
            result += "5412510.418782\r\n";
            result += " 30\r\n";
            result += "0.0\r\n";
            // Flag 1 in the header makes this legacy polyline closed.
            result += " 70\r\n";
            result += "1\r\n";
            result += "  0\r\n";
            result += "VERTEX\r\n";
            result += "  5\r\n";
            result += "F3\r\n";
            result += "330\r\n";
            result += "F2\r\n";
            result += "100\r\n";
            result += "AcDbEntity\r\n";
            result += "  8\r\n";
            result += "Muster-Stempel_Musterbuero\r\n";
            result += "100\r\n";
            result += "AcDbVertex\r\n";
            result += "100\r\n";
            result += "AcDb2dVertex\r\n";
            result += " 10\r\n";
            result += "294952.5975400861\r\n";
            result += " 20\r\n";
            result += "5621610.509989821\r\n";
            result += " 30\r\n";
            result += "0.0\r\n";
            result += "  0\r\n";
            result += "VERTEX\r\n";
            result += "  5\r\n";
            result += "F3\r\n";
            result += "330\r\n";
            result += "F2\r\n";
            result += "100\r\n";
            result += "AcDbEntity\r\n";
            result += "  8\r\n";
            result += "Muster-Stempel_Musterbuero\r\n";
            result += "100\r\n";
            result += "AcDbVertex\r\n";
            result += "100\r\n";
            result += "AcDb2dVertex\r\n";
            result += " 10\r\n";
            result += "294952.5975400861\r\n";
            result += " 20\r\n";
            result += "5621611.509989821\r\n";
            result += " 30\r\n";
            result += "0.0\r\n";
            result += "  0\r\n";
            result += "VERTEX\r\n";
            result += "  5\r\n";
            result += "F3\r\n";
            result += "330\r\n";
            result += "F2\r\n";
            result += "100\r\n";
            result += "AcDbEntity\r\n";
            result += "  8\r\n";
            result += "Muster-Stempel_Musterbuero\r\n";
            result += "100\r\n";
            result += "AcDbVertex\r\n";
            result += "100\r\n";
            result += "AcDb2dVertex\r\n";
            result += " 10\r\n";
            result += "294952.5975400861\r\n";
            result += " 20\r\n";
            result += "5621612.509989821\r\n";
            result += " 30\r\n";
            result += "0.0\r\n";
            result += "  0\r\n";
            // SEQEND ends the vertex loop. The records after it are read by the main loop as
            // ordinary groups.
            result += "SEQEND\r\n";
            result += "  5\r\n";
            result += "10A\r\n";
            result += "330\r\n";
            result += "F2\r\n";
            result += "100\r\n";
            result += "AcDbEntity\r\n";
            result += "  8\r\n";
            result += "Muster-Stempel_Musterbuero\r\n";
            return result;
        }
	    #endregion

        /// <summary>
        /// Unit-Tests zu DALBETEC_LwPolyLine
        /// </summary>
        [NUnit.Framework.TestFixture]
        public sealed class DALBETEC_LwPolyLineTests
        {
            #region Testcase 0 - Argumentpruefung

            /// <summary>
            /// Leere Vertexliste ohne Zeichnung
            /// </summary>
            [NUnit.Framework.Test]
            public void T010_ArgumentOutOfRangeException_VerticesList_NULL()
            {
                // The empty list is rejected with ArgumentOutOfRangeException, so the count check
                // has to run before the null drawing is used.
                NUnit.Framework.Assert.Throws<System.ArgumentOutOfRangeException>(
                    new NUnit.Framework.TestDelegate(_ArgumentNullException_VerticesList_NULL));
            }

            private void _ArgumentNullException_VerticesList_NULL()
            {
                new DALBETEC_LwPolyLine(new Umgebungspfad(), (Ifm_ac_Zeichnung)null);
            }

            /// <summary>
            /// Vertexliste NULL
            /// </summary>
            [NUnit.Framework.Test]
            public void T011_ArgumentNullException_VerticesList()
            {
                NUnit.Framework.Assert.Throws<System.ArgumentNullException>(
                    new NUnit.Framework.TestDelegate(_ArgumentNullException_VerticesList));
            }

            private void _ArgumentNullException_VerticesList()
            {
                new DALBETEC_LwPolyLine((Umgebungspfad)null, new dalbetec_Zeichnung());
            }

            /// <summary>
            /// DXFReader NULL
            /// </summary>
            [NUnit.Framework.Test]
            public void T012_ArgumentNullException_DXFReader()
            {
                NUnit.Framework.Assert.Throws<System.ArgumentNullException>(
                    new NUnit.Framework.TestDelegate(_ArgumentNullException_DXFReader));
            }

            private void _ArgumentNullException_DXFReader()
            {
                new DALBETEC_LwPolyLine(new dalbetec_Zeichnung(), (DXFReader)null);
            }

            /// <summary>
            /// Leere Vertexliste
            /// </summary>
            [NUnit.Framework.Test]
            public void T013_ArgumentOutOfRangeException_()
            {
                NUnit.Framework.Assert.Throws<System.ArgumentOutOfRangeException>(
                    new NUnit.Framework.TestDelegate(_ArgumentOutOfRangeException_));
            }

            private void _ArgumentOutOfRangeException_()
            {
                new DALBETEC_LwPolyLine(new Umgebungspfad(), new dalbetec_Zeichnung());
            }

            #endregion

            #region Testcase 1 - Standardbeispiel
            private Ifm_ac_Linie Line1;
            private Ifm_ac_Bogen Arc1;
            private Ifm_ac_Bogen Arc2;
            private IFM_AC_Triple StartPoint1;
            private IFM_AC_Triple MidPoint1;
            private IFM_AC_Triple EndPoint1;
            private Ifm_ac_Zeichnung Zeichnung2010;
            private double Toleranz;
            private Umgebungspfad Umgebungspfad;
            private string DXF2010;

            /// <summary>
            /// Parameter des Beispiels 1
            /// </summary>
            private void Beispiel1()
            {
                this.Line1 = new dalbetec_Linie(
                    new DALBETEC_Triple(325831.1110, 5664834.2870),
                    new DALBETEC_Triple (325847.7940, 5664819.9610));
                this.Arc1 = new dalbetec_Bogen(
                    new DALBETEC_Triple (325847.7940, 5664819.9610),
                    new DALBETEC_Triple (325849.1390, 5664819.0570),
                    new DALBETEC_Triple (325850.7270, 5664818.7320));
                this.Arc2 = new dalbetec_Bogen(
                    new DALBETEC_Triple (325850.7270, 5664818.7320),
                    new DALBETEC_Triple (325852.2660, 5664819.2220),
                    new DALBETEC_Triple (325853.4300, 5664820.3430));

                this.Zeichnung2010 = new dalbetec_Zeichnung(2010);
                this.Zeichnung2010.SetActiveLineType("Continuous");
                this.Toleranz = 0.000001;

                this.Umgebungspfad = new Umgebungspfad();
                this.Umgebungspfad.Add(this.Line1);
                this.Umgebungspfad.Add(this.Arc1);
                this.Umgebungspfad.Add(this.Arc2);

                // nur zur Übersicht Test-DXF
                this.MakePolyLineDXF_OffenArcAmEnde();
            }

            /// <summary>
            /// LineElement 1. Test: Länge
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test] 
            public void T020_Line1_1Length()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel1();
                // Testausführung
                NUnit.Framework.Assert.That(
                    this.Line1.Length - 21.989924 , NUnit.Framework.Is.InRange(
                    -this.Toleranz, this.Toleranz));
            }

            /// <summary>
            /// ArcElement 1. Test: LängeArc1
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test]
            public void T021_Arc1_1Length()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel1();
                // Testausführung
                NUnit.Framework.Assert.That(
                    this.Arc1.ArcLength - 3.262108, NUnit.Framework.Is.InRange(
                    -this.Toleranz, this.Toleranz));
            }

            /// <summary>
            /// ArcElement 2. Test: Arc2
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test]
            public void T021_Arc2_1Length()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel1();
                // Testausführung
                NUnit.Framework.Assert.That(
                    this.Arc2.ArcLength - 3.259605, NUnit.Framework.Is.InRange(
                    -this.Toleranz, this.Toleranz));
            }

            /// <summary>
            /// LWPolylineElement 1. Test
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test: Berechnung der collektiven Länge
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test]
            public void T021_LWPoly_1Length()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel1();
                // Testausführung
                IFM_AC_LwPolyLine lwpoly = this.Zeichnung2010.ModelSpace.AddLwPolyLine(
                    this.Umgebungspfad);
                // The expected value is the sum of the three element lengths checked in T020 and
                // T021: 21.989924 + 3.262108 + 3.259605.
                NUnit.Framework.Assert.That(lwpoly.Length - 28.511637,
                    NUnit.Framework.Is.InRange(
                    -this.Toleranz, this.Toleranz));
            }

            /// <summary>
            /// LWPolylineElement 1. Test
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test passend zum bisherigen Standard für DALBETEC_LwPolyLines
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test]
            public void T021_LWPoly_1DXF_2010()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel1();
                // Testausführung
                DALBETEC_LwPolyLine lwpoly = (DALBETEC_LwPolyLine)this.Zeichnung2010.ModelSpace.
                    AddLwPolyLine(this.Umgebungspfad);
                StringBuilder lwpolydxf = new StringBuilder();
                lwpoly.DXF_String(lwpolydxf);
                NUnit.Framework.Assert.That(lwpoly.Original_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(3));
                // The chain is open (it ends at 325853.43; 5664820.343, not at its start), so the
                // end point adds a fourth vertex.
                NUnit.Framework.Assert.That(lwpoly.New_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(4));
                NUnit.Framework.Assert.That(lwpolydxf.ToString(),
                    NUnit.Framework.Is.EqualTo(this.DXF2010));
            }

            /// <summary>
            /// Test-DXF dazu
            /// </summary>
            private void MakePolyLineDXF_OffenArcAmEnde()
            {
                this.DXF2010 = "";
                this.DXF2010 += "  0\r\n";
                this.DXF2010 += "LWPOLYLINE\r\n";
                this.DXF2010 += "  5\r\n";
                this.DXF2010 += "  28\r\n";
                this.DXF2010 += "330\r\n";
                this.DXF2010 += "  23\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbEntity\r\n";
                this.DXF2010 += "  8\r\n";
                this.DXF2010 += "0\r\n";
                this.DXF2010 += "  6\r\n";
                this.DXF2010 += "Continuous\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbPolyline\r\n";
                this.DXF2010 += " 90\r\n";
                this.DXF2010 += "        4\r\n";
                this.DXF2010 += " 70\r\n";
                this.DXF2010 += "     0\r\n";
                this.DXF2010 += " 43\r\n";
                this.DXF2010 += "0.0\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "325831.111\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "5664834.287\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "325847.794\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "5664819.961\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "0.197455537026201\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "325850.727\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "5664818.732\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "0.233268817015475\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "325853.43\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "5664820.343\r\n";
            }

	        #endregion

            #region Testcase 2 - Geschlossener Bogen als Rueckschub
            /// <summary>
            /// Parameter des Beispiels 2
            /// </summary>
            /// <remarks>
            /// <para> Ursprungs-Polyline (2010) muss von Acad renderbar gelesen worden sein
            /// </para>
            /// </remarks>
            private void Beispiel2()
            {
                this.Line1 = new dalbetec_Linie(
                    new DALBETEC_Triple(325831.1110, 5664834.2870),
                    new DALBETEC_Triple(325847.7940, 5664819.9610));
                this.Arc1 = new dalbetec_Bogen(
                    new DALBETEC_Triple(325847.7940, 5664819.9610),
                    new DALBETEC_Triple(325849.1390, 5664819.0570),
                    new DALBETEC_Triple(325850.7270, 5664818.7320));
                this.Arc2 = new dalbetec_Bogen(
                    new DALBETEC_Triple(325850.7270, 5664818.7320),
                    new DALBETEC_Triple(325852.2660, 5664819.2220),
                    new DALBETEC_Triple(325853.4300, 5664820.3430));
                Ifm_ac_Bogen Arc3 = new dalbetec_Bogen(
                    new DALBETEC_Triple(325853.4300, 5664820.3430),
                    new DALBETEC_Triple(325845.547742, 5664832.560608),
                    new DALBETEC_Triple(325831.1110, 5664834.2870));

                this.Zeichnung2010 = new dalbetec_Zeichnung(2010);
                this.Zeichnung2010.SetActiveLineType("Continuous");
                this.Toleranz = 0.000001;

                this.Umgebungspfad = new Umgebungspfad();
                this.Umgebungspfad.Add(this.Line1);
                this.Umgebungspfad.Add(this.Arc1);
                this.Umgebungspfad.Add(this.Arc2);
                this.Umgebungspfad.Add(Arc3);

                // nur zur Übersicht Test-DXF
                this.MakePolyLineDXF_GeschlossenArcAmEnde();
            }

            /// <summary>
            /// Berechnet LWPolyed mit geschlossener Form
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test]
            public void T030_LWPoly_2DXF_2010()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel2();
                // Testausführung
                DALBETEC_LwPolyLine lwpoly = (DALBETEC_LwPolyLine)this.Zeichnung2010.ModelSpace.
                    AddLwPolyLine(this.Umgebungspfad);
                StringBuilder lwpolydxf = new StringBuilder();
                lwpoly.DXF_String(lwpolydxf);
                NUnit.Framework.Assert.That(lwpoly.Original_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(4));
                // The fourth arc returns to the start point, so the chain is closed. It keeps 4
                // vertices, with flag 1 and a bulge on the last one.
                NUnit.Framework.Assert.That(lwpoly.New_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(4));
                NUnit.Framework.Assert.That(lwpolydxf.ToString(),
                    NUnit.Framework.Is.EqualTo(this.DXF2010));
            }

            /// <summary>
            /// Test-DXF dazu
            /// </summary>
            private void MakePolyLineDXF_GeschlossenArcAmEnde()
            {
                this.DXF2010 = "";
                this.DXF2010 += "  0\r\n";
                this.DXF2010 += "LWPOLYLINE\r\n";
                this.DXF2010 += "  5\r\n";
                this.DXF2010 += "  28\r\n";
                this.DXF2010 += "330\r\n";
                this.DXF2010 += "  23\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbEntity\r\n";
                this.DXF2010 += "  8\r\n";
                this.DXF2010 += "0\r\n";
                this.DXF2010 += "  6\r\n";
                this.DXF2010 += "Continuous\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbPolyline\r\n";
                this.DXF2010 += " 90\r\n";
                this.DXF2010 += "        4\r\n";
                this.DXF2010 += " 70\r\n";
                this.DXF2010 += "     1\r\n";
                this.DXF2010 += " 43\r\n";
                this.DXF2010 += "0.0\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "325831.111\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "5664834.287\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "325847.794\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "5664819.961\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "0.197455537026201\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "325850.727\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "5664818.732\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "0.233268817015475\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "325853.43\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "5664820.343\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "0.470057630314489\r\n";
            }
	        #endregion

            #region Testcase 3 - Mit Bogen-Attribut
            /// <summary>
            /// Parameter des Beispiels 3
            /// </summary>
            /// <remarks>
            /// <para> Ursprungs-Polyline (2010) muss von Acad renderbar gelesen worden sein
            /// </para>
            /// </remarks>
            private void Beispiel3()
            {
                // Bogen in 0;0 Radius 0.6
                this.Arc1 = new dalbetec_Bogen((IFM_AC_Triple)new DALBETEC_Triple(0.0,0.0), 0.6 , 
                    5.144357970253286, 4.280419990516093);

                this.Zeichnung2010 = new dalbetec_Zeichnung(2010);
                this.Zeichnung2010.SetActiveLineType("Continuous");
                this.Toleranz = 0.000001;

                this.Umgebungspfad = new Umgebungspfad();
                this.Umgebungspfad.Add(this.Arc1);

                // nur zur Übersicht Test-DXF
                this.MakePolyLineDXF_ArcUntenOffen();
            }

            /// <summary>
            /// Berechnet LWPolyed mit Bogen unten offen
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test (Mittelpunktsbogen)
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test]
            public void T031_LWPoly_3DXF_2010()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel3();
                // Testausführung
                DALBETEC_LwPolyLine lwpoly = (DALBETEC_LwPolyLine)this.Zeichnung2010.ModelSpace.
                    AddLwPolyLine(this.Umgebungspfad);
                // PlineGen is set after construction. It shows up as flag 128 because the flag is
                // only built when writing.
                lwpoly.PlineGen = true;
                StringBuilder lwpolydxf = new StringBuilder();
                lwpoly.DXF_String(lwpolydxf);
                NUnit.Framework.Assert.That(lwpoly.Original_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(1));
                // A single open arc gives its start vertex with a bulge, plus the end vertex.
                NUnit.Framework.Assert.That(lwpoly.New_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(2));
                NUnit.Framework.Assert.That(lwpolydxf.ToString(),
                    NUnit.Framework.Is.EqualTo(this.DXF2010));
            }

            private void MakePolyLineDXF_ArcUntenOffen()
            {
                this.DXF2010 = "  0\r\n";
                this.DXF2010 += "LWPOLYLINE\r\n";
                this.DXF2010 += "  5\r\n";
                this.DXF2010 += "  28\r\n";
                this.DXF2010 += "330\r\n";
                this.DXF2010 += "  23\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbEntity\r\n";
                this.DXF2010 += "  8\r\n";
                this.DXF2010 += "0\r\n";
                this.DXF2010 += "  6\r\n";
                this.DXF2010 += "Continuous\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbPolyline\r\n";
                this.DXF2010 += " 90\r\n";
                this.DXF2010 += "        2\r\n";
                this.DXF2010 += " 70\r\n";
                this.DXF2010 += "   128\r\n";
                this.DXF2010 += " 43\r\n";
                this.DXF2010 += "0.0\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "0.251195842522457\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "-0.544885904295049\r\n";
                this.DXF2010 += " 42\r\n";
                // The bulge is tan(sweep / 4). The arc runs from 5.144358 rad to 4.280420 rad, so
                // sweep = 2*pi - 0.863938 = 5.419247, and tan(1.354812) ≈ 4.5577.
                this.DXF2010 += "4.5577422492281\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "-0.251195842522457\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "-0.544885904295049\r\n";
            }

	        #endregion

            #region Testcase 4 - Mit zwei SemiArc-Attribut
            /// <summary>
            /// Parameter des Beispiels 4
            /// </summary>
            /// <remarks>
            /// <para> Ursprungs-Polyline (2010) muss von Acad renderbar gelesen worden sein
            /// </para>
            /// </remarks>
            private void Beispiel4()
            {
                // Halbkreis in 0;0 Radius 0.6
                this.Arc1 = new dalbetec_Bogen((IFM_AC_Triple) new DALBETEC_Triple(0.0, 0.0), 
                    0.6, 0.0, Math.PI );
                this.Arc2 = new dalbetec_Bogen((IFM_AC_Triple) new DALBETEC_Triple(0.0, 0.0), 
                    0.6, Math.PI, 0.0 );

                this.Zeichnung2010 = new dalbetec_Zeichnung(2010);
                this.Zeichnung2010.SetActiveLineType("Continuous");
                this.Toleranz = 0.000001;

                this.Umgebungspfad = new Umgebungspfad();
                this.Umgebungspfad.Add(this.Arc1);
                this.Umgebungspfad.Add(this.Arc2);

                // nur zur Übersicht Test-DXF
                this.MakePolyLineDXF_Kreis();
            }

            /// <summary>
            /// Berechnet LWPolyed mit Kreis
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test (Mittelpunktsbogen)
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test]
            public void T032_LWPoly_4DXF_2010()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel4();
                // Testausführung
                DALBETEC_LwPolyLine lwpoly = (DALBETEC_LwPolyLine)this.Zeichnung2010.ModelSpace.
                    AddLwPolyLine(this.Umgebungspfad);
                StringBuilder lwpolydxf = new StringBuilder();
                lwpoly.DXF_String(lwpolydxf);
                NUnit.Framework.Assert.That(lwpoly.Original_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(2));
                // Two half circles from 0 to pi and back close the ring, so there is no extra end
                // vertex, the flag is 1 and both bulges are 1.0.
                NUnit.Framework.Assert.That(lwpoly.New_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(2));
                NUnit.Framework.Assert.That(lwpolydxf.ToString(),
                    NUnit.Framework.Is.EqualTo(this.DXF2010));
            }

            private void MakePolyLineDXF_Kreis()
            {
                this.DXF2010 = "  0\r\n";
                this.DXF2010 += "LWPOLYLINE\r\n";
                this.DXF2010 += "  5\r\n";
                this.DXF2010 += "  28\r\n";
                this.DXF2010 += "330\r\n";
                this.DXF2010 += "  23\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbEntity\r\n";
                this.DXF2010 += "  8\r\n";
                this.DXF2010 += "0\r\n";
                this.DXF2010 += "  6\r\n";
                this.DXF2010 += "Continuous\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbPolyline\r\n";
                this.DXF2010 += " 90\r\n";
                this.DXF2010 += "        2\r\n";
                this.DXF2010 += " 70\r\n";
                this.DXF2010 += "     1\r\n";
                this.DXF2010 += " 43\r\n";
                this.DXF2010 += "0.0\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "0.6\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "0.0\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "1.0\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "-0.6\r\n";
                this.DXF2010 += " 20\r\n";
                // This is 0.6 * sin(pi) in floating point. Math.PI is not exact, so the result is
                // about 7.3e-17, not 0.
                this.DXF2010 += "0.000000000000000073\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "1.0\r\n";
            }

	        #endregion

            #region Testcase 5 - Mit vielen Bögen
            /// <summary>
            /// Parameter des Beispiels 5
            /// </summary>
            /// <remarks>
            /// <para> Ursprungs-Polyline (2010) muss von Acad renderbar gelesen worden sein
            /// </para>
            /// </remarks>
            private void Beispiel5()
            {
                // Umgebungspfadliste mit 5 Bogen
                this.Umgebungspfad = new Umgebungspfad();
                StartPoint1 = new DALBETEC_Triple(26.0, 29.0, 0);
                MidPoint1 = new DALBETEC_Triple(26.0, 34.0, 0);
                EndPoint1 = new DALBETEC_Triple(31.0, 34.0, 0);
                this.Arc1 = new dalbetec_Bogen((IFM_AC_Triple) StartPoint1, 
                    (IFM_AC_Triple) MidPoint1, (IFM_AC_Triple) EndPoint1);
                this.Umgebungspfad.Add(this.Arc1);

                StartPoint1 = new DALBETEC_Triple(31.0, 34.0, 0);
                MidPoint1 = new DALBETEC_Triple(35.0, 33.0, 0);
                EndPoint1 = new DALBETEC_Triple(37.0, 36.0, 0);
                this.Arc1 = new dalbetec_Bogen((IFM_AC_Triple) StartPoint1,
                    (IFM_AC_Triple) MidPoint1, (IFM_AC_Triple) EndPoint1);
                this.Umgebungspfad.Add(this.Arc1);

                StartPoint1 = new DALBETEC_Triple(37.0 , 36.0, 0);
                MidPoint1 = new DALBETEC_Triple(51.0, 33.0 , 0);
                EndPoint1 = new DALBETEC_Triple(37.0, 31.0 , 0);
                this.Arc1 = new dalbetec_Bogen((IFM_AC_Triple)StartPoint1,
                    (IFM_AC_Triple)MidPoint1, (IFM_AC_Triple)EndPoint1);
                this.Umgebungspfad.Add(this.Arc1);

                StartPoint1 = new DALBETEC_Triple(37.0 , 31.0, 0);
                MidPoint1 = new DALBETEC_Triple(34.0, 32.0 , 0);
                EndPoint1 = new DALBETEC_Triple(34.0, 29.0 , 0);
                this.Arc1 = new dalbetec_Bogen((IFM_AC_Triple)StartPoint1,
                    (IFM_AC_Triple)MidPoint1, (IFM_AC_Triple)EndPoint1);
                this.Umgebungspfad.Add(this.Arc1);

                StartPoint1 = new DALBETEC_Triple(34.0, 29.0, 0);
                MidPoint1 = new DALBETEC_Triple(30.0, 19.0, 0);
                EndPoint1 = new DALBETEC_Triple(26.0, 29.0, 0);
                this.Arc1 = new dalbetec_Bogen((IFM_AC_Triple)StartPoint1,
                    (IFM_AC_Triple)MidPoint1, (IFM_AC_Triple)EndPoint1);
                this.Umgebungspfad.Add(this.Arc1);

                this.Zeichnung2010 = new dalbetec_Zeichnung(2010);
                this.Zeichnung2010.SetActiveLineType("Continuous");
                this.Toleranz = 0.000001;

                // nur zur Übersicht Test-DXF
                this.MakePolyLineDXF_MehrereBögen();
            }

            /// <summary>
            /// Berechnet LWPolyed mit Bögen
            /// </summary>
            /// <remarks>
            /// <para> Unit-Test
            /// </para>
            /// </remarks>
            [NUnit.Framework.Test]
            public void T033_LWPoly_5DXF_2010()
            {
                // Testobjekt und Daten bereitstellen
                this.Beispiel5();
                // Testausführung
                DALBETEC_LwPolyLine lwpoly = (DALBETEC_LwPolyLine)this.Zeichnung2010.ModelSpace.
                    AddLwPolyLine(this.Umgebungspfad);
                StringBuilder lwpolydxf = new StringBuilder();
                lwpoly.DXF_String(lwpolydxf);
                NUnit.Framework.Assert.That(lwpoly.Original_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(5));
                NUnit.Framework.Assert.That(lwpoly.New_VerticesList.Count,
                    NUnit.Framework.Is.EqualTo(5));
                NUnit.Framework.Assert.That(lwpolydxf.ToString(),
                    NUnit.Framework.Is.EqualTo(this.DXF2010));
            }

            /// <summary>
            /// Testdaten
            /// </summary>
            private void MakePolyLineDXF_MehrereBögen()
            {
                this.DXF2010 = "  0\r\n";
                this.DXF2010 += "LWPOLYLINE\r\n";
                this.DXF2010 += "  5\r\n";
                this.DXF2010 += "  28\r\n";
                this.DXF2010 += "330\r\n";
                this.DXF2010 += "  23\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbEntity\r\n";
                this.DXF2010 += "  8\r\n";
                this.DXF2010 += "0\r\n";
                this.DXF2010 += "  6\r\n";
                this.DXF2010 += "Continuous\r\n";
                this.DXF2010 += "100\r\n";
                this.DXF2010 += "AcDbPolyline\r\n";
                this.DXF2010 += " 90\r\n";
                this.DXF2010 += "        5\r\n";
                this.DXF2010 += " 70\r\n";
                this.DXF2010 += "     1\r\n";
                this.DXF2010 += " 43\r\n";
                this.DXF2010 += "0.0\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "26.0\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "29.0\r\n";
                this.DXF2010 += " 42\r\n";
                // The first arc (26;29) -> (26;34) -> (31;34) has its centre (28.5;31.5) on the
                // chord, so it is a half circle. It turns clockwise, which gives bulge -1.0.
                this.DXF2010 += "-1.0\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "31.0\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "34.0\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "0.704719196237037\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "37.0\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "36.0\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "-5.60692239018808\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "37.0\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "31.0\r\n";
                this.DXF2010 += " 42\r\n";
                this.DXF2010 += "1.38742588672279\r\n";
                this.DXF2010 += " 10\r\n";
                this.DXF2010 += "34.0\r\n";
                this.DXF2010 += " 20\r\n";
                this.DXF2010 += "29.0\r\n";
                this.DXF2010 += " 42\r\n";
                // The chain ends back at (26;29), so it is closed and no end vertex follows the
                // last bulge.
                this.DXF2010 += "-2.5\r\n";
            }

            #endregion

            #region Unit-Testroutinen Read-Test

            ///<summary> Unit-Test-Initialisierungsaufgabe:
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T040_DXFRead_Init()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderLWP();
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(dxfr.Current.AsString, NUnit.Framework.Is.EqualTo("LWPOLYLINE"));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - ElementTyp (Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T041_DXFRead_ElementTyp()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderLWP();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.ElementTyp, NUnit.Framework.Is.EqualTo("LWPOLYLINE"));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - Layer (Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T042_DXFRead_Layer()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderLWP();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.LayerName, NUnit.Framework.Is.EqualTo("Schutzstreifen"));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - LTyp (Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T043_DXFRead_LTyp()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderLWP();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.LineTypeName, NUnit.Framework.Is.EqualTo("Continuous"));
            }

            ///<summary> VertixCount-Read-Aufgabe
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T044_DXFRead_Count_3()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderLWP();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.Count, NUnit.Framework.Is.EqualTo(3));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - Vertix1Right(Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T045_DXFRead_Vertex1Right()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderLWP();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.Vertices[0].Triple.Rechts,
                    NUnit.Framework.Is.EqualTo(3562910.793658));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - Vertix3Heigh(Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T046_DXFRead_Vertex3Heigh()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderLWP();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.Vertices[2].Triple.Hoch,
                    NUnit.Framework.Is.EqualTo(5412443.764625));
            }

            private DXFReader DXFRead_GetReaderLWP()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                // Eingabedaten aufbereiten und StringReader initialisieren
                string dxffileBandLWP = DALBETEC_LwPolyLine.DXFRead_GetEingabeLWP();
                // DXF-Standardelement
                dxffileBandLWP += "  0\r\n";
                // This group-0 record after the entity makes the constructor step back and return.
                // Without it, the constructor would read until end of stream.
                dxffileBandLWP += "EinfachEinEnde\r\n";
                System.IO.StringReader dxfstring = new System.IO.StringReader(dxffileBandLWP);

                DXFReader dxfr = new DXFReader(dxfstring);
                // Findet den Datenanfang des Elementes, der Kopf (die erste Zeile) wird noch nicht verarbeitet
                dxfr.ReadNextGroup();
                return dxfr;
            }
            #endregion

            #region Unit-Testroutinen - 3DPoly Read-Test

            ///<summary> Unit-Test-Initialisierungsaufgabe:
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T050_DXFRead_Init()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderPOLY();
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(dxfr.Current.AsString, NUnit.Framework.Is.EqualTo("POLYLINE"));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - ElementTyp (Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T051_DXFRead_ElementTyp()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderPOLY();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.ElementTyp, NUnit.Framework.Is.EqualTo("LWPOLYLINE"));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - Layer (Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T052_DXFRead_Layer()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderPOLY();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.LayerName, NUnit.Framework.Is.EqualTo("Muster-Stempel_Musterbuero"));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - LTyp (Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T053_DXFRead_LTyp()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderPOLY();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.LineTypeName, NUnit.Framework.Is.EqualTo("Continuous"));
            }

            ///<summary> VertixCount-Read-Aufgabe
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T054_DXFRead_Count_3()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderPOLY();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                // Only the three VERTEX points count. The header point is not kept in legacy mode.
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.Count, NUnit.Framework.Is.EqualTo(3));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - Vertix1Right(Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T055_DXFRead_Vertex1Right()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderPOLY();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.Vertices[0].Triple.Rechts,
                    NUnit.Framework.Is.EqualTo(294952.5975400861));
            }

            ///<summary> Unit-Test-Daten-Einlese-Aufgabe - Vertix3Heigh(Datenstruktur ok)
            /// </summary>
            /// <remarks>
            /// Unit-Test
            /// </remarks>
            [NUnit.Framework.Test]
            public void T056_DXFRead_Vertex3Heigh()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                DXFReader dxfr = this.DXFRead_GetReaderPOLY();
                dalbetec_Zeichnung fmdoc = new dalbetec_Zeichnung();
                DALBETEC_LwPolyLine fmbza = new DALBETEC_LwPolyLine(fmdoc, dxfr);
                // Schritt 2 - Befehl ausführen
                // Schritt 3 - Kontrolle des Ergebnisses
                NUnit.Framework.Assert.That(fmbza.Vertices[2].Triple.Hoch,
                    NUnit.Framework.Is.EqualTo(5621612.509989821));
            }

            private DXFReader DXFRead_GetReaderPOLY()
            {
                // Schritt 1 - Zu testendes Element initialisieren und Daten einspeisen
                // Eingabedaten aufbereiten und StringReader initialisieren
                string dxffileBandPOLY = DALBETEC_LwPolyLine.DXFRead_GetEingabePOLY();
                // DXF-Standardelement
                dxffileBandPOLY += "  0\r\n";
                dxffileBandPOLY += "EinfachEinEnde\r\n";
                System.IO.StringReader dxfstring = new System.IO.StringReader(dxffileBandPOLY);

                DXFReader dxfr = new DXFReader(dxfstring);
                // Findet den Datenanfang des Elementes, der Kopf (die erste Zeile) wird noch nicht verarbeitet
                dxfr.ReadNextGroup();
                return dxfr;
            }
            #endregion
        }
	}
}
