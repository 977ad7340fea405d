using System;
using System.Runtime.InteropServices;

namespace SyroVia
{
   // Helper class to handle the conversion from a System.String to a
   // char*. The myChars member is used as a temporary buffer to hold
   // the null-terminated ANSI string. This temporary buffer is accessed
   // via the GetCharData method. myChars should NOT be used directly.
   //
   // Don't forget to call Dispose after you are done with this class.
   internal class CHysStringToChar : IDisposable
   {
      public CHysStringToChar()
      {
      }

      /// <summary>
      /// The pointer stays valid only until Dispose frees the buffer; a null string gives a null
      /// pointer.
      /// </summary>
      public unsafe sbyte* GetCharData(string strIn)
      {
         myChars = Marshal.StringToHGlobalAnsi(strIn);
         return (sbyte*)myChars.ToPointer();
      }

      public static string GetString(IntPtr charData)
      {
         // Reads up to the first null byte; a null pointer gives null.
         return Marshal.PtrToStringAnsi(charData);
      }

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
         {
            FreeChars();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

      private void FreeChars()
      {
         // Freeing IntPtr.Zero does nothing, so Dispose works before any conversion.
         Marshal.FreeHGlobal(myChars);
         myChars = IntPtr.Zero;
      }
	  
      private IntPtr myChars;
   }
}
