/*
 * Visitor that reacts only to addresses with house numbers, converting each one and storing it in
 * a sorted list owned by the caller. EigentümerHausnummern passes its own list in and reads it
 * after the visit. Every other Visit overload has an empty body, so those feature types are
 * ignored.
 */
using System;
using System.Collections.Generic;

using PelroTro.GARTEVO_HelperClasses;

namespace PelroTro.FenteNor
{
    public sealed class HausnummernAlsTabelleVisitor : IFeatureMemberVisitorInterface
    {
        #region Felder
        /// <summary>
        /// The caller's list instance, filled in place.
        /// </summary>
        SortedList<string, GARTEVO_HelperClasses.LagebezeichnungMitHausnummer> HausnummernListe;
        #endregion

        public HausnummernAlsTabelleVisitor(SortedList<string, GARTEVO_HelperClasses.LagebezeichnungMitHausnummer> hausnummernliste)
        {
            #region HausnummernListe
            this.HausnummernListe = hausnummernliste;
            #endregion
        }

        public void Visit(IAX_LagebezeichnungMitHausnummer AX_Hausnummer)
        {
            // A failure while converting one object is logged, and that object is left out of the
            // list.
            try
            {
                GARTEVO_HelperClasses.LagebezeichnungMitHausnummer ax_hausnummer = new GARTEVO_HelperClasses.LagebezeichnungMitHausnummer((AX_LagebezeichnungMitHausnummer)AX_Hausnummer);
                // The parts are concatenated without a separator, so Schlüssel "1", Hausnummer
                // "23" and id "X" give "123X". The same key also results from Schlüssel "12" with
                // Hausnummer "3".
                string schlüssel = ax_hausnummer.Schlüssel + ax_hausnummer.Hausnummer + ax_hausnummer.id;
                // A repeated key is printed, and the indexer then replaces the earlier entry, so
                // the last one visited is kept.
                if (this.HausnummernListe.ContainsKey(schlüssel))
                {
                    System.Console.WriteLine(schlüssel);
                }
                this.HausnummernListe[schlüssel] = ax_hausnummer;
            }
            catch (Exception e)
            {
                
                System.Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// The remaining overloads exist to satisfy the visitor interface and intentionally do
        /// nothing.
        /// </summary>
        public void Visit(IAA_Objekt featureMember)
        {
        }
        public void Visit(IAX_Flurstueck featureMember)
        {
        }
        public void Visit(IAX_Gebaeude featureMember)
        {
        }
        public void Visit(IAX_Bauteil featureMember)
        {
        }
        public void Visit(IAX_BauRaumOderBodenordnungsrecht featureMember)
        {
        }
        public void Visit(IAX_TatsaechlicheNutzung featureMember)
        {
        }
        public void Visit(IAX_Weg featureMember)
        {
        }
        public void Visit(IAX_BauBlock featureMember)
        {
        }
        public void Visit(IAX_FelsenFelsblockFelsnadel featureMember)
        {
        }
        public void Visit(IAX_KleinraeumigerLandschaftsteil featureMember)
        {
        }
        public void Visit(IAX_Soll featureMember)
        {
        }
        public void Visit(IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung featureMember)
        {
        }
        public void Visit(IAX_SonstigesBauwerkOderSonstigeEinrichtung featureMember)
        {
        }
        public void Visit(IAX_Strassenverkehrsanlage featureMember)
        {
        }
        public void Visit(IAX_FM_BasisGeometrieobjekt featureMember)
        {
        }
    }
}
