/*
 * Adds no members of its own; both constructors only pass the leer flag up to
 * AX_BauwerkeEinrichtungenUndSonstigeAngaben, the parameterless one with true.
 */
using System.Windows.Forms;
using System.IO.Compression;

namespace PelroTro.FenteNor
{
	public abstract class AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln : AX_BauwerkeEinrichtungenUndSonstigeAngaben
	{
		public AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln()
			: this(true)
		{
		}

		public AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln(bool leer): base(leer)
		{
		}
	}
}
