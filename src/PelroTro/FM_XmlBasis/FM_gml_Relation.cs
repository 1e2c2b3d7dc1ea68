using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FenteNor;

namespace PelroTro.FM_XmlBasis
{
    /// <summary>
    /// The references of one relation element (e.g. istTeilVon), read as
    /// &lt;tag xlink:href="urn:adv:oid:ID" /&gt;, in the order read. Each id maps to its object,
    /// null until it is resolved.
    /// </summary>
    public class FM_gml_Relation : IFM_gml_Relation
    {
        private readonly string TagName;
        private readonly List<string> ReferenceIdListe = new List<string>();

        public FM_gml_Relation(string tagName, int minimum, int maximum)
        {
            TagName = tagName;
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; }
        public int Maximum { get; }

        /// <summary> Id to object; null while unresolved. </summary>
        protected Dictionary<string, Igml_Object> Relationen { get; } = new Dictionary<string, Igml_Object>();

        /// <summary> The ids in the order read (a copy, so Relationen may change meanwhile). </summary>
        protected IEnumerable<string> ReferenceIds => ReferenceIdListe.ToArray();

        public int Count => ReferenceIdListe.Count;

        public IEnumerable<string> Ids => ReferenceIdListe;

        /// <summary> The objects in the order of their ids, null for an unresolved one. </summary>
        public List<dynamic> Objekte
        {
            get
            {
                List<dynamic> objekte = new List<dynamic>();
                foreach (string id in ReferenceIdListe)
                    objekte.Add(Relationen[id]);
                return objekte;
            }
        }

        /// <summary> The first resolved object, or null. </summary>
        protected Igml_Object _Objekt
        {
            get
            {
                foreach (string id in ReferenceIdListe)
                    if (Relationen[id] != null)
                        return Relationen[id];
                return null;
            }
        }

        public Igml_Object Objekt => _Objekt;

        public bool IsObjekt => _Objekt != null;

        public string GetKey(int index) => ReferenceIdListe[index];

        public void Add(string key, Igml_Object value)
        {
            if (!Relationen.ContainsKey(key))
                ReferenceIdListe.Add(key);
            Relationen[key] = value;
        }

        public void Clear()
        {
            ReferenceIdListe.Clear();
            Relationen.Clear();
        }

        /// <summary>
        /// Reads the id of the relation element the reader stands on and moves past the element.
        /// </summary>
        public void Read_NAS_Relations(XmlReader xmlR)
        {
            string id = PelnoLix._GetIdFromAttributeId("xlink:href", xmlR);
            if (id != null)
                Add(id, null);
            xmlR.Skip();
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            foreach (string id in ReferenceIdListe)
                xml_out.AppendLine(tabs + "<" + TagName + " xlink:href=\"urn:adv:oid:" + id + "\" />");
        }
    }
}
