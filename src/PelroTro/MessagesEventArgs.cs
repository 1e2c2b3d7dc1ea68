/*
 * Carries one message string as event data, and any holder can replace it after construction.
 */
using System;

namespace PelroTro
{
    public sealed class MessagesEventArgs : EventArgs
    {
        public MessagesEventArgs(string Message)
        {
            this.Message = Message;
        }

        public string Message { get; set; }
    }
}
