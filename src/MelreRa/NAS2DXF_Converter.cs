/*
 * Static class whose only member is an empty static constructor.
 */
using System.IO.Compression;
using PelroTro;
using PelroTro.CadBase;

namespace MelreRa
{
	public static class NAS2DXF_Converter
	{
		static NAS2DXF_Converter()
		{
		}
	}
}
