using System;
using System.Runtime.InteropServices;

namespace PelroTro.CadBase
{
	/// <summary>
	/// EventHandler implementation for Messages
	/// </summary>
	[ComVisible(false)]
	public delegate void MessagesEventHandler(object sender, MessagesEventArgs e);
}
