using System;

namespace PelroTro.FenteNor
{
    /// <summary> Wertebereich einer Eigenschaft (Beschreibung, wird nicht ausgewertet). </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class FM_MinMaxFieldAttribute : Attribute { public string Minimum { get; set; } public string Maximum { get; set; } }

    /// <summary> Vorgabewert und Einheit einer Eigenschaft (Beschreibung, wird nicht ausgewertet). </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class FM_ValueUnitFieldAttribute : Attribute { public string Wert { get; set; } public string UnitOfMeasure { get; set; } }

    /// <summary> Format einer Eigenschaft in anderen Ausgaben (Beschreibung, wird nicht ausgewertet). </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class FM_MetaAttribute : Attribute { public string LiMES_Format { get; set; } }
}
