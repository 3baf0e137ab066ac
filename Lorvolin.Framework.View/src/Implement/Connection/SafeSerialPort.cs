/*
 * Keeps the stream obtained when Open succeeds and, when disposing a port that was opened but now
 * reports closed, closes that kept stream itself, ignoring UnauthorizedAccessException, before the
 * normal SerialPort disposal.
 */
using System;
using System.IO;
using System.IO.Ports;

namespace Lorvolin.Framework.View.Implement.Connection
{
	public class SafeSerialPort : SerialPort
	{
		private bool _userOpen;
		private Stream _safeBaseStream;

		public new void Open()
		{
			base.Open();
			this._userOpen = true;
			this._safeBaseStream = base.BaseStream;
		}

		protected override void Dispose(bool disposing)
		{
			if (this._userOpen && !base.IsOpen)
			{
				try
				{
					this._userOpen = false;
					if (disposing)
					{
						this._safeBaseStream.Close();
					}
				}
				catch (UnauthorizedAccessException)
				{
				}
			}
			base.Dispose(disposing);
		}
	}
}
