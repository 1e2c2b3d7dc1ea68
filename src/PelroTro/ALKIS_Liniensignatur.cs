/*
 * A line signature whose display elements are line strings (ALKIS_Signatur_Linienzug). It is built
 * from name and description, or from an XmlReader handled by the inherited ALKIS_Signatur. Add
 * appends to the inherited element list, and Linienelement returns that list's first entry.
 */
using PelroTro.CadBase;
using PelroTro.FenteNor;
using System.Xml;

namespace PelroTro
{
    /// <summary>
    /// Eine Liniensignatur besteht aus eine Folge von Linien die hinereinander ausgeführt werden
    /// </summary>
    public sealed class ALKIS_Liniensignatur : ALKIS_Signatur, IALKIS_Liniensignatur
    {
        #region Internal Constructors

        public ALKIS_Liniensignatur(string name, string beschreibung)
            : base(name, beschreibung)
        {
        }

        #endregion

        public ALKIS_Liniensignatur(XmlReader xmlN)
            : base(xmlN)
        {
        }

        #region Internal Methods

        internal void Add(ALKIS_Signatur_Linienzug element)
        {
            _Darstellungselemente.Add(element);
        }

        #endregion Internal Methods

        #region Public Properties

        /// <summary>
        /// Assumes at least one element has been added. Only the first line string comes back here;
        /// any further ones are reachable only through Darstellungselemente.
        /// </summary>
        public IALKIS_Signatur_Linienzug Linienelement
        {
            get { return (IALKIS_Signatur_Linienzug)Darstellungselemente[0]; }
        }

        public override ALKIS_SignaturTyp SignaturTyp { get { return ALKIS_SignaturTyp.LinienSignatur; } }

        #endregion Public Properties
    }
}
