/*
 * Holds the mediator, options and Bestand from the constructor and, on each DoIt call, hands them
 * to a new DXF_Ausgabe, which writes the drawing of all signatures.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schreibt eine Zeichnung mit allen Signaturen des Katalogs.
    /// </summary>
    public sealed class AlleSignaturenErzeuger : IAlleSignaturenErzeuger
    {
        private readonly IShellMediator Mediator;
        private readonly IDXFAusgabeOptionen Config;
        private readonly IAX_Bestandsdatenauszug Bestand;

        public AlleSignaturenErzeuger(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            Mediator = mediator;
            Config = config;
            Bestand = bestand;
        }

        public void DoIt()
        {
            // With null as the protocol, DXF_Ausgabe subscribes no receiver to the drawing's
            // messages.
            new DXF_Ausgabe(Mediator, null).DoErzeugeAlleSignaturenDXF(Bestand, Config);
        }
    }
}
