/*
 * Named list types for GML curve members, segments, point members and points. JumpTableReader maps
 * a name to an action that takes an XmlReader.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace PelroTro.FenteNor
{
    public class CurveMembers : List<Igml_curveMember>
    {
        public CurveMembers()
        {
        }
    }

    public class ListOfSegments : List<Igml_BasicGeometry>
    {
        public ListOfSegments()
        {
        }
    }

    public class PointMembers : List<Igml_pointMember>
    {
        public PointMembers()
        {
        }
    }

    public class Points : List<Igml_point>
    {
        public Points()
        {
        }
    }

    public class JumpTableReader : Dictionary<string, Action<XmlReader>>
    {
        public JumpTableReader()
        {
        }

        /// <summary>
        /// Hides Dictionary.Add and forwards to it, so adding the same name twice throws.
        /// </summary>
        public new void Add(string objektart, Action<XmlReader> aktion)
        {
            base.Add(objektart, aktion);
        }
    }
}
