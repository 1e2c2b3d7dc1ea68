namespace PelroTro
{
	/// <summary>
	/// Kept parameters of a transformation, applied to single points.
	/// </summary>
	public interface ITransformationsparameter
	{
		double A1 { get; set; }
		double B1 { get; set; }
		double A2 { get; set; }
		double B2 { get; set; }
		double A0 { get; set; }
		double B0 { get; set; }
		double Kurtosis { get; set; }
		ISimplePoint Transformiere(ISimplePoint quelle);
	}
}
