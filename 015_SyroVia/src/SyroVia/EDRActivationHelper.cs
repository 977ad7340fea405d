/*
 * Gets text from native calls: each method copies a returned native char buffer into a managed
 * string, then frees the buffer with FreeHysysText. GetExchangerLocation first converts the name
 * to a native char pointer through a converter disposed in finally.
 */
using System;

namespace SyroVia
{
	public class EDRActivationHelper : IDisposable
	{
		public unsafe string GetExchangerLocation(long handle, string FSName)
		{
			CHysStringToChar cHysStringToChar = null;
			try
			{
				cHysStringToChar = new CHysStringToChar();
				sbyte* charData = cHysStringToChar.GetCharData(FSName);
				sbyte* locationAndSizeOf = Module1.GetPFDLocationAndSizeOf(handle, charData);
				string @string = CHysStringToChar.GetString((IntPtr)locationAndSizeOf);
				// Frees the buffer only after GetString has copied its text out.
				Module1.FreeHysysText(locationAndSizeOf);
				return @string;
			}
			finally
			{
				if (cHysStringToChar != null)
				{
					((IDisposable)cHysStringToChar).Dispose();
				}
			}
		}

		public unsafe string GetActivePaneBounds()
		{
			sbyte* activePaneBounds = Module1.GetActivePaneBounds();
			string @string = CHysStringToChar.GetString((IntPtr)activePaneBounds);
			Module1.FreeHysysText(activePaneBounds);
			return @string;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The class has no fields, so there is nothing to release here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
