/*
 * Gives a list of IFM_NAS_Linie segments its own type, adding nothing beyond the base List
 * constructor.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    internal sealed class LineStringCollection : List<IFM_NAS_Linie>
    {
        public LineStringCollection()
            : base()
        { }
    }
}
