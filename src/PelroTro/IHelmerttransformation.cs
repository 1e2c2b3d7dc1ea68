namespace PelroTro
{
	/// <summary>
	/// Fit of transformation parameters from pass points (source and target) and their application.
	/// </summary>
	public interface IHelmerttransformation
	{
		void AddPasspunkte(ISimplePoint quelle, ISimplePoint ziel);
		double ErmittleTransformationsparameter(int is_Aen);
		void Transformiere(ISimplePoint quelle, ISimplePoint point);
		double MaxRestklaffeRechts { get; }
		double MaxRestklaffeHoch { get; }
		double Maßstab { get; }
		double Maßstab2 { get; }
		int ZahlDerPasspunkte { get; }
	}
}
