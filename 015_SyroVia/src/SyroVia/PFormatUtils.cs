/*
 * Passes a format string to native code and returns the result as a managed string. GetDisplayText
 * calls PFormatDisplay and GetUserPFormat calls GetUserPFormatReal, each inside a converter's
 * using block.
 */
using System;
using System.Runtime.InteropServices;

namespace SyroVia
{
    public class PFormatUtils : IDisposable
    {
        public PFormatUtils()
        {
        }

        public static unsafe string GetDisplayText(string formatText)
        {
            using (CHysStringToChar converter = new CHysStringToChar())
            {
                // CHysStringToChar.GetString turns the native result pointer back into a managed
                // string before the converter that supplied the input is disposed.
                return CHysStringToChar.GetString((IntPtr)(void*)NativeMethods.PFormatDisplay(converter.GetCharData(formatText)));
            }
        }

        public static unsafe string GetUserPFormat(string formatText)
        {
            using (CHysStringToChar converter = new CHysStringToChar())
            {
                return CHysStringToChar.GetString((IntPtr)(void*)NativeMethods.GetUserPFormatReal(converter.GetCharData(formatText)));
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
