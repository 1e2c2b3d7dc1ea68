namespace PelroTro.CadBase
{
	/// <summary>
	/// Receives a piece of DXF text while a drawing is written.
	/// </summary>
	public delegate void DXF_Write_StringEventHandler(object sender, DxfWriteEventArgs e);

	/// <summary>
	/// Receives the write progress of a drawing.
	/// </summary>
	public delegate void DxfWriteProgressBarEventHandler(object sender, DxfWriteProgressBarEventArgs e);
}
