/*
 * Builds a tree of display names from a registry's grouped indexes, three levels below the root.
 * Only Erzeuge adds children, since _Nodes is private.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Object-type tree of a registry: all types → area ("1 ...") → group ("11 ...") → object type
    /// ("11001 AX_Flurstueck (12)"), built from the registry's member counts and name tables.
    /// </summary>
    public sealed class ObjektMenge : IObjektMenge
    {
        private readonly List<IObjektMenge> _Nodes = new List<IObjektMenge>();

        public ObjektMenge(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public IEnumerable<IObjektMenge> Nodes { get { return _Nodes; } }

        public static IObjektMenge Erzeuge(IAX_Bestandsdatenauszug bestand)
        {
            ObjektMenge alle = new ObjektMenge("Alle Objektarten");
            foreach (string bereich in bestand.MemberInBereichen.Keys)
            {
                // A key missing from the name table gives null, which joins as empty text. Trim
                // then drops the trailing space, so area "1" with no name gives just "1".
                ObjektMenge bereichsMenge = new ObjektMenge((bereich + " " + bestand.ObjektBereiche[bereich]).Trim());
                alle._Nodes.Add(bereichsMenge);
                // For each area, every group key is checked, and a group is kept only if it starts
                // with the area key, so "11" goes under "1".
                foreach (string gruppe in bestand.MemberInArtenGruppen.Keys)
                {
                    if (!gruppe.StartsWith(bereich))
                        continue;
                    ObjektMenge gruppenMenge = new ObjektMenge((gruppe + " " + bestand.Objektartengruppe[gruppe]).Trim());
                    bereichsMenge._Nodes.Add(gruppenMenge);
                    foreach (KeyValuePair<string, IFilteredFeatureList> art in bestand.MemberNachObjektarten)
                    {
                        // A type such as "11001" under group "11" becomes "11001 AX_Flurstueck
                        // (12)", built from its list's Name and Count.
                        if (art.Key.StartsWith(gruppe))
                            gruppenMenge._Nodes.Add(new ObjektMenge(art.Key + " " + art.Value.Name + " (" + art.Value.Count + ")"));
                    }
                }
            }
            return alle;
        }
    }
}
