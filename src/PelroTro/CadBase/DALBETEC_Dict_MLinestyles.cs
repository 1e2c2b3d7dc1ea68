/*
 * Keeps the drawing's multiline style names in a dictionary that starts with one default entry. It
 * also offers a static writer that appends a fixed dictionary-with-default block to DXF text.
 * Instance names go through the base class's AddName, while the static text uses literal handles
 * and reads no instance state.
 */
using System;

namespace PelroTro.CadBase
{
    internal sealed class DALBETEC_Dict_MLinestyles : DALBETEC_DictionaryWithDefaultAbstract, IFM_AC_Dict_MLinestyles
    {
        #region  Constructor
        internal DALBETEC_Dict_MLinestyles(Ifm_ac_Zeichnung document, IFM_AC_ObjectsCollection besitzer)
            : base(document, besitzer)
        {
            // The default entry is created here, so the dictionary is never empty. It takes the
            // base class's DefaultHandle and is stored under the upper-cased key NORMAL.
            IFM_AC_SimpleNameDictionary lt = new DALBETEC_SimpleNameDictionary();
            lt.Handle = DefaultHandle;
            lt.Name = "Normal";
            this.Names.Add(lt.Name.ToUpper(), lt);
        }
        #endregion
        #region Methoden

        /// <summary>
        /// Eintrag eines SimpleName in die Dictionairy 
        /// </summary>
        /// <param name="sn">name des anlegenden Simple Name</param>
        /// <returns>Name</returns>
        public string AddMLineStyleName(string sn)
        {
            return (AddName(sn));
        }

        #endregion
        #region statische Methoden
        /// <summary>
        /// The given string is extended and returned, not changed in place, because strings are
        /// immutable; callers must use the return value.
        /// </summary>
        public static string GetDXF2010(string DXF2010)
        {
            DXF2010 += " 0\r\nACDBDICTIONARYWDFLT\r\n";
            DXF2010 += " 5\r\n  29\r\n";
            DXF2010 += "102\r\n{ACAD_REACTORS\r\n";
            DXF2010 += "330\r\n  28\r\n";
            DXF2010 += "102\r\n}\r\n";
            DXF2010 += "330\r\n  28\r\n";
            DXF2010 += "100\r\nAcDbDictionary\r\n";
            DXF2010 += "281\r\n1\r\n";
            DXF2010 += "  3\r\nNormal\r\n";
            DXF2010 += "350\r\n  2A\r\n";
            DXF2010 += "100\r\nAcDbDictionaryWithDefault\r\n";
            DXF2010 += "340\r\n  2A\r\n";
            DXF2010 += "  0\r\nACDBPLACEHOLDER\r\n";
            DXF2010 += "  5\r\n  2A\r\n";
            DXF2010 += "102\r\n{ACAD_REACTORS\r\n";
            DXF2010 += "330\r\n  29\r\n";
            DXF2010 += "102\r\n}\r\n";
            DXF2010 += "330\r\n  29\r\n";
            return (DXF2010);
        }
        #endregion

        [NUnit.Framework.TestFixture]
        public sealed class DALBETEC_Dict_MLinestylesTests
        {
        }
    }
}
