namespace PelroTro.FenteNor
{
    /// <summary>
    /// Reads NAS files (xml, zip, gz) into the given registry, with the read filter of the options.
    /// </summary>
    public interface ILeseNAS
    {
        void Lese(string[] files, IAX_Bestandsdatenauszug bestand);
    }

    /// <summary>
    /// Reads the polylines of a DXF file as filter polygons into the options.
    /// </summary>
    public interface ILeseDXF
    {
        void Lese(string dateiName);
    }

    /// <summary>
    /// Fits the transformation from the standard system to the other system and shows it; the
    /// parameters are kept (not null) only when the user accepts them.
    /// </summary>
    public interface ITransformationsparameterRechner
    {
        void DoIt();
        ITransformationsparameter Transformationsparameter { get; }
    }
}
