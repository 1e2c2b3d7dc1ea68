/*
 * Maps an object-kind string to a handler that reads from an XmlReader, so a caller can pick the
 * handler by kind.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace PelroTro.FM_XmlBasis
{

	public sealed class JumpTableReader : Dictionary<string, Action<XmlReader>>
	{
        #region Konstrutoren

			public JumpTableReader(): base()
			{
			}

        #endregion

        #region Methoden

            /// <summary>
            /// Forwards to the dictionary's Add, so a duplicate kind throws.
            /// </summary>
            public void Add(string objektart, Action<XmlReader> aktion)
			{
				base.Add(objektart, aktion);
			}
        #endregion
    }


}
