/*
 * Models a line segment between two INortaZa points. It derives the segment's direction angle and
 * the opposite angle in radians from the current coordinate differences, and moves both end points
 * together in the Rechts direction.
 */
using System;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    internal sealed class FM_NAS_Linie : IFM_NAS_Linie
    {
        
        public INortaZa StartPunkt { get; set; }
        public INortaZa EndPunkt { get; set; }
        /// <summary>
        /// Recomputed on every read as Atan2 of the Hoch difference over the Rechts difference. For
        /// example, start (0,0) and end (10,10) give π/4.
        /// </summary>
        public Iadv_drehwinkel drehwinkel
        {
            get 
            {
                double dray = EndPunkt.Rechts - StartPunkt.Rechts;
                double drax = EndPunkt.Hoch - StartPunkt.Hoch;

                double atan2 = Math.Atan2(drax, dray);
                adv_drehwinkel ad = new adv_drehwinkel();
                ad.Winkel = atan2;
                ad.WinkelEinheit = WinkelEinheit.rad;
                return ad; 
            }
                        
        }

        /// <summary>
        /// Negating both differences turns the angle by π within Atan2's range, so start (0,0) and
        /// end (10,10) give -3π/4.
        /// </summary>
        public Iadv_drehwinkel GegenWinkel
        {
            get
            {
                double dray = EndPunkt.Rechts - StartPunkt.Rechts;
                double drax = EndPunkt.Hoch - StartPunkt.Hoch;

                double atan2 = Math.Atan2(-drax, -dray);
                adv_drehwinkel ad = new adv_drehwinkel();
                ad.Winkel = atan2;
                ad.WinkelEinheit = WinkelEinheit.rad;
                return ad;
            }
        }

        public void Schieben(double deltaR)
        {
            StartPunkt.Schieben(deltaR);
            EndPunkt.Schieben(deltaR);
        }
    }
}
