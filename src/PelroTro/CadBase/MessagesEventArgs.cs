/*
 * Event data that carries one text message and is hidden from COM.
 */
namespace PelroTro.CadBase {
	using System;

	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class MessagesEventArgs : EventArgs {
		/// <summary>
		/// Only code in this assembly can create an instance.
		/// </summary>
		internal MessagesEventArgs(string Message) { this.Message = Message; }
		public string Message { get; set; }
	}
}
