/*
 * Holds table-related settings (caption placement, layout mode, border model, border spacing,
 * empty-cell display and a header speech setting) and writes the assigned ones as CSS
 * declarations. The spacing is a free string; the others come from their own types. Setters store
 * a value and raise the matching Is flag. ToString emits only flagged entries in a fixed order and
 * produces an empty string when nothing was assigned.
 */
using System;
using System.Linq;
using System.Text;

namespace PelroTro.Html
{
    public class CSS_Tabellenformatierung
    {
        protected CSS_AusrichtungTabellenüberschrift _AusrichtungTabellenüberschrift;
        protected CSS_FixeVariableBreiten _FixeVariableBreiten;
        protected CSS_Rahmenmodell _Rahmenmodell;
        /// <summary>
        /// Border spacing is kept as text and written verbatim, so it can hold one or two lengths
        /// exactly as they should appear in CSS.
        /// </summary>
        protected string _Rahmenabstand;
        protected CSS_AnzeigeLeererZellen _AnzeigeLeererZellen;
        protected CSS_Sprachausgabeunterstützung _Sprachausgabeunterstützung;

        //Attribut Flags für Ausgabe Stringausgabe:
        protected bool IsAusrichtungTabellenüberschrift;
        protected bool IsFixeVariableBreiten;
        protected bool IsRahmenmodell;
        protected bool IsRahmenabstand;
        protected bool IsAnzeigeLeererZellen;
        protected bool IsSprachausgabeunterstützung;

        //Konstruktor
        public CSS_Tabellenformatierung()
        {
            Initialize();
        }
        // Initialize
        private void Initialize()
        {
        }

        //Attribute 
        public CSS_AusrichtungTabellenüberschrift AusrichtungTabellenüberschrift
        {
            get
            {
                return _AusrichtungTabellenüberschrift;
            }
            set
            {
                _AusrichtungTabellenüberschrift = value;
                IsAusrichtungTabellenüberschrift = true;
            }
        }
        public CSS_FixeVariableBreiten FixeVariableBreiten
        {
            get
            {
                return _FixeVariableBreiten;
            }
            set
            {
                _FixeVariableBreiten = value;
                IsFixeVariableBreiten = true;
            }
        }
        public CSS_Rahmenmodell Rahmenmodell
        {
            get
            {
                return _Rahmenmodell;
            }
            set
            {
                _Rahmenmodell = value;
                IsRahmenmodell = true;
            }
        }
        public string Rahmenabstand
        {
            get
            {
                return _Rahmenabstand;
            }
            // A null spacing string is still flagged and makes the ToString() call in ToString
            // throw a NullReferenceException.
            set
            {
                _Rahmenabstand = value;
                IsRahmenabstand = true;
            }
        }
        public CSS_AnzeigeLeererZellen AnzeigeLeererZellen
        {
            get
            {
                return _AnzeigeLeererZellen;
            }
            set
            {
                _AnzeigeLeererZellen = value;
                IsAnzeigeLeererZellen = true;
            }
        }
        public CSS_Sprachausgabeunterstützung Sprachausgabeunterstützung
        {
            get
            {
                return _Sprachausgabeunterstützung;
            }
            set
            {
                _Sprachausgabeunterstützung = value;
                IsSprachausgabeunterstützung = true;
            }
        }

        //Methoden
        //Ausgabe der Attribut als String für CSS Format
        public override string ToString()
        {
            // Output order is caption-side, table-layout, border-collapse, border-spacing,
            // empty-cells, speak-header-cell. For example, setting only Rahmenabstand to "2px 4px"
            // gives " border-spacing:2px 4px;".
            System.Text.StringBuilder pSB = new System.Text.StringBuilder("");

            if (IsAusrichtungTabellenüberschrift)
            {
                pSB.Append(" caption-side:");
                // Caption placement and layout mode have underscores replaced by hyphens; the
                // border model, empty-cell and speech values are printed unchanged.
                pSB.Append(_AusrichtungTabellenüberschrift.ToString().Replace('_', '-'));
                pSB.Append(";");
            }

            if (IsFixeVariableBreiten)
            {
                pSB.Append(" table-layout:");
                pSB.Append(_FixeVariableBreiten.ToString().Replace('_', '-'));
                pSB.Append(";");
            }

            if (IsRahmenmodell)
            {
                pSB.Append(" border-collapse:");
                // The border model's text is used as is, so its spelling must already match a
                // border-collapse keyword.
                pSB.Append(_Rahmenmodell.ToString());
                pSB.Append(";");
            }

            if (IsRahmenabstand)
            {
                pSB.Append(" border-spacing:");
                pSB.Append(_Rahmenabstand.ToString());
                pSB.Append(";");
            }

            if (IsAnzeigeLeererZellen)
            {
                pSB.Append(" empty-cells:");
                pSB.Append(_AnzeigeLeererZellen.ToString());
                pSB.Append(";");
            }

            if (IsSprachausgabeunterstützung)
            {
                // The property name is written exactly as this literal; the value is the speech
                // setting's plain ToString text.
                pSB.Append(" speak-header-cell:");
                pSB.Append(_Sprachausgabeunterstützung.ToString());
                pSB.Append(";");
            }

            return pSB.ToString();
        }
    }
}
