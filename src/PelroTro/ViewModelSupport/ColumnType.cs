namespace PelroTro.ViewModelSupport
{
    /// <summary>
    /// Kind of cell a column definition shows.
    /// </summary>
    public enum ColumnType
    {
        Text,
        CheckBox,
        ComboBox,
        Datum,
        Numeric
    }
}
