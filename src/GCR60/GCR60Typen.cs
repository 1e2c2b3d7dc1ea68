namespace GCR60
{
	/// <summary>
	/// Wie JustierePKZ2GCR Rechts- und Hochwert in die PKZ mischt: RH paarweise, None erst Rechts dann Hoch.
	/// </summary>
	public enum GCRPKZMischen { None, RH }

	/// <summary>
	/// Status eines Rechenstapels; die VM_Check-Methoden löschen ME_Ist_Sti bei einer Bereichsüberschreitung.
	/// </summary>
	public interface IclsStapelStatus
	{
		bool ME_Ist_Sti { set; }
	}
}
