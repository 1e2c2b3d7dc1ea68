namespace PelroTro.FenteNor
{
    /// <summary>
    /// Zusammengesetzte Objekte (AA_ZUSO): ohne eigene Geometrie, sie bestehen aus anderen Objekten.
    /// </summary>
    public abstract class AA_ZUSO : AA_Objekt
    {
        protected AA_ZUSO() : this(true)
        {
        }

        protected AA_ZUSO(bool leer) : base(leer)
        {
        }
    }
}
