namespace PelroTro.FenteNor
{
    /// <summary>
    /// NRW-Zeile wie PunkteAlsTextdatei, aber mit gesetztem ZweitSystem wird die Zeile im zweiten System
    /// geschrieben statt angehängt; ein Punkt ohne Punktort im zweiten System entfällt. Am Ende der Zeile
    /// folgen die Zusatzangaben mit allen sonstigen Eigenschaften.
    /// </summary>
    public sealed class PunkteAlsTextDateiBrandenburg : PunkteAlsTextdatei
    {
        public PunkteAlsTextDateiBrandenburg(IAX_Bestandsdatenauszug bestand) : base(bestand)
        {
        }

        public override void SchreibePunkt(bool mitPrefix)
        {
            if (MitZweitSystem)
            {
                if (!Punkt.SetzeCrs(_ZweitSystem))
                {
                    return;
                }
                // Im zweiten System immer mit der Zonenkennung vor dem Rechtswert.
                mitPrefix = true;
            }
            base.SchreibePunkt(mitPrefix);
        }

        /// <summary>
        /// Das zweite System ersetzt hier das erste (SchreibePunkt), es wird nichts angehängt.
        /// </summary>
        public override void WriteZweitSystem()
        {
        }

        public override void WriteZusatzAngaben()
        {
            SB.Append("; ;    ;               ;                  ;");
            if (Punkt.sonstigeEigenschaften != null)
            {
                foreach (IFM_NAS_StringAttribut attr in Punkt.sonstigeEigenschaften)
                {
                    SB.Append(attr.Text + ";");
                }
            }
        }
    }
}
