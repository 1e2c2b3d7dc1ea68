/*
 * Holds the feature members read from a holdings extract, keyed by id, and applies each object's
 * update kind (insert, replace or delete) as it arrives. Add checks the read filter fetched at
 * construction and passes accepted objects to AddWithoutFilter. That method keeps the dictionary
 * and an insertion-ordered side list in step through Add_ and TestAndRemove. BaueMemberlistenAuf
 * rebuilds three static groupings and clears each geometry object's position-access flag, so a
 * later ListeAlleNichtgeschriebenenObjekte reports those whose position was never read afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
	public sealed class FM_Bestand_featureMemberDictionary: Dictionary<string,IAA_Objekt>, IFM_Bestand_featureMemberDictionary
	{
		#pragma warning disable 0693
		/// <summary>
		/// Mirrors the dictionary's values in the order they were added; every add and remove goes
		/// through Add_ and TestAndRemove so both stay in step.
		/// </summary>
		private List<IAA_Objekt> _UnsortierteFeatureListe;
		/// <summary>
		/// Static, so all instances share these groupings and each BaueMemberlistenAuf call
		/// replaces whatever a previous instance built.
		/// </summary>
		public static MemberListe MemberInBereichen;
		public static MemberListe MemberInArtenGruppen;
		public static MemberListe MemberNachObjektarten;
		
		private IBestandEinleseFilter ReadFilter;

		internal List<IAA_Objekt> UnsortierteFeatureListe {
			get {return _UnsortierteFeatureListe;}
			set {_UnsortierteFeatureListe=value;}
		}
		#pragma warning restore 0693
		
		static FM_Bestand_featureMemberDictionary()
		{
			StaticInit();

		}
		
		public static void StaticInit()
		{
			MemberInBereichen = new MemberListe();
			MemberInArtenGruppen = new MemberListe();
			MemberNachObjektarten = new MemberListe();
		}

		public FM_Bestand_featureMemberDictionary(int capacity): base() {
			Initialize(capacity);
		}
		public FM_Bestand_featureMemberDictionary(): base() {
			Initialize(1);
		}

		private void Initialize(int capacity)
		{
			_UnsortierteFeatureListe = new List<IAA_Objekt>();
			// Add dereferences this filter on every call, so it must be set before any object is
			// added.
			this.ReadFilter = AX_Bestandsdatenauszug.GetReadFilter();
		}
		
        public void Add(IAA_Objekt newobject)
        {
			// Reset on each call and then left holding the last decision; with an inactive filter
			// every object is accepted.
			ShouldAdd = true;			
			if (ReadFilter.IsActive)
				ShouldAdd = ReadFilter.IsObjektInList(newobject);
			if (ShouldAdd)
				this.AddWithoutFilter(newobject);
        }

		
		/// <summary>
		/// Fügt ein Objekt ohne Prüfung ob der Filter existiert, Führt eventuell die Fortführungsart aus
		/// </summary>
		/// <param name="newobject">hinzuzufügendes Objekt</param>
		public void AddWithoutFilter(IAA_Objekt newobject)
		{
			// An Insert of an existing id is reported and skipped rather than overwriting. Replace
			// removes any existing entry first, so it also works for a new id. Delete only
			// removes. Any other kind changes nothing.
			switch (newobject.FortführungsArt) {
				case Fortführungsart.Insert:
					if (this.ContainsKey(newobject.id))
						NAS_Utility.ReportUnbehandelteNAS_Tags(" !!! Versuch, vorhandene Objekte per Insert zu ersetzen.");
					else
						this.Add_(newobject.id, newobject);
					break;
				case Fortführungsart.Replace:
					this.TestAndRemove(newobject.id);
					this.Add_(newobject.id, newobject);
					break;
				case Fortführungsart.Delete:
					Console.WriteLine("AddWithoutFilter.Delete id: " + newobject.id);
					this.TestAndRemove(newobject.id);
					break;
			}
			// Set after the switch, so it also records deletes and rejected inserts, but not
			// objects the filter dropped.
			Lastaddedobject = newobject;
		}
		
		public bool ShouldAdd
		{set; get;}
		
		public IAA_Objekt Lastaddedobject
		{private set; get;}
		
		/// <summary>
		/// Fügt Objekt zusätlich in Hilfsliste ein.
		/// </summary>
		private void Add_(string key, IAA_Objekt value)
		{
			base.Add(key,value);
			UnsortierteFeatureListe.Add(value);
		}
		
		/// <summary>
		/// Löscht ein Objekt's aus diese Bestand
		/// </summary>
		/// <param name="id">Identifier des Objektes</param>
		public bool LöscheId(string id)
		{
			return this.TestAndRemove(id);
		}
		
		/// <summary>
		/// Returns false without change when the key is absent; the list entry goes first while the
		/// object can still be looked up by key.
		/// </summary>
		private bool TestAndRemove(string key)
		{
			bool ergebnis = false;
			if (this.ContainsKey(key))
			{
				AA_Objekt feature = (AA_Objekt) this[key];
				UnsortierteFeatureListe.Remove(feature);
				ergebnis = this.Remove(key);
			}
			return ergebnis;
		}
		
        public void BaueMemberlistenAuf()
        {
			StaticInit();
			// Only current dictionary values are grouped, so objects removed by Delete or Replace
			// are not counted.
			foreach (AA_Objekt featureMember in this.Values) {
				// IsSubclassOf excludes AX_FM_BasisGeometrieobjekt itself; only derived types get
				// their flag reset.
				if (featureMember.GetType().IsSubclassOf(typeof(AX_FM_BasisGeometrieobjekt)))
					((IAX_FM_BasisGeometrieobjekt)featureMember).HatteZugriffAufPosition = false;

				// The first character of Objektart is the area key, e.g. an Objektart beginning
				// with "4" goes under "4"; an empty Objektart would throw here.
				string bereich = featureMember.Objektart.Substring(0, 1);
				IFilteredFeatureList filteredFeatureList;
				if (!MemberInBereichen.ContainsKey(bereich)) { 
					filteredFeatureList = new FilteredFeatureList();
					MemberInBereichen[bereich] = filteredFeatureList;
				} else
					filteredFeatureList = MemberInBereichen[bereich];
				filteredFeatureList.Add();

				string ArtengruppeClassname = featureMember.Objektartengruppe;
				if (!MemberInArtenGruppen.ContainsKey(ArtengruppeClassname)) { 
					filteredFeatureList = new FilteredFeatureList();
					MemberInArtenGruppen[ArtengruppeClassname] = filteredFeatureList;
				} else
					filteredFeatureList = MemberInArtenGruppen[ArtengruppeClassname];
				filteredFeatureList.Add();

				if (!MemberNachObjektarten.ContainsKey(featureMember.Objektart)) { 
					filteredFeatureList = new FilteredFeatureList();
					// The type name is stored only when an Objektart's list is first created, so
					// it comes from the first object of that kind.
					filteredFeatureList.Name = featureMember.GetType().Name;
					MemberNachObjektarten[featureMember.Objektart] = filteredFeatureList;
				} else
					filteredFeatureList = MemberNachObjektarten[featureMember.Objektart];
				filteredFeatureList.Add();
			}
        }

        public void ListeAlleNichtgeschriebenenObjekte()
        {
			int anzahlNichtgeschrieben=0;
			IEnumerator myEnumerator = ((IDictionary)this).GetEnumerator();
	        while ( myEnumerator.MoveNext())
	        {
				DictionaryEntry feature = (DictionaryEntry)myEnumerator.Current;	
	        	AA_Objekt featureMember = (AA_Objekt) feature.Value;	
				// Only geometry objects carry the access flag; other objects are never reported.
				if (featureMember is IAX_FM_BasisGeometrieobjekt)
				{
					IAX_FM_BasisGeometrieobjekt geoObjekt = (IAX_FM_BasisGeometrieobjekt)featureMember;
					if (!geoObjekt.HatteZugriffAufPosition)
					{
						anzahlNichtgeschrieben++;	
						NAS_Utility.ReportUnbehandelteNAS_Tags("Nicht ausgegeben !" + geoObjekt.Objekt_Klassenname);
					}
				}
	        }
        }


	}
}
