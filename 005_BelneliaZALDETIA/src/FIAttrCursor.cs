/*
 * Wraps a native attribute cursor handle and registers it with ASNDocument's reference registry.
 * Each operation first checks that the handle is nonzero and that the registry still accepts it
 * for the stored document number, and throws InvalidOperationException otherwise. Callers walk the
 * attributes with ToBegin, Next until AtEnd, and GetCurrent, or look one up with Find. Disposal
 * unregisters the handle and sets it to zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Belnelia.ZALDETIA
{
   internal class FIAttrCursor : IDisposable
   {
      /// <summary>
      /// Native cursor handle; zero means it has been released.
      /// </summary>
      private UInt32 mCursor;
      /// <summary>
      /// Document number returned by AddCOMReference; needed to validate and to unregister the
      /// handle.
      /// </summary>
      private Int32 mDocNumber;

      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern void FANGetNameVal(UInt32 thisCursor, [MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, Int32 len);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern Int32 FANGetNameLen(UInt32 thisCursor);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern UInt32 FANGetCurrent(UInt32 thisCursor);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern void FANNext(UInt32 thisCursor);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern void FANToBegin(UInt32 thisCursor);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern void FANToEnd(UInt32 thisCursor);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      [return: MarshalAs(UnmanagedType.U1)]
      private static extern bool FANAtEnd(UInt32 thisCursor);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern UInt32 FANFind(UInt32 thisCursor, [MarshalAs(UnmanagedType.LPStr)] String name);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern Int32 FANCount(UInt32 thisCursor);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern UInt32 CloneFIAttrCursorNet(UInt32 thisCursor);
      [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
      private static extern void DeleteFIAttrCursorNet(UInt32 thisCursor);

      public FIAttrCursor(UInt32 cursor)
      {
         mDocNumber = ASNDocument.AddCOMReference(cursor, ASNReferenceType.AttrCursor);
         mCursor = cursor;
      }

      #region Destructors/Finalizers
      ~FIAttrCursor()
      {
         Dispose(false);
      }

      /// <summary>
      /// Unregisters the handle and sets it to zero, so later calls fail in CheckCursor and
      /// repeated disposal does nothing.
      /// </summary>
      private void Dispose(bool disposing)
      {
         if (mCursor != 0)
         {
            ASNDocument.RemoveCOMReference(mDocNumber, mCursor);
            mCursor = 0;
         }
         if (disposing)
            GC.SuppressFinalize(this);
      }

      void IDisposable.Dispose()
      {
         Dispose(true);
      }
      #endregion

      /// <summary>
      /// The registry check rejects handles that the registry no longer reports as valid for this
      /// document, even when they are nonzero.
      /// </summary>
      private void CheckCursor()
      {
         if (mCursor == 0)
            throw new System.InvalidOperationException();
         if (ASNDocument.ValidateCOMReference(mDocNumber, mCursor) == false)
            throw new System.InvalidOperationException();
      }

      /// <summary>
      /// The clone has its own native handle and its own registration, so it must be disposed
      /// separately.
      /// </summary>
      public FIAttrCursor Clone()
      {
         CheckCursor();

          UInt32 mNewCursor = CloneFIAttrCursorNet(mCursor);
         return new FIAttrCursor(mNewCursor);
      }

      public Int32 Count
      {
         get
         {
            CheckCursor();

            return FANCount(mCursor);
         }
      }

      public void ToBegin()
      {
         CheckCursor();

         FANToBegin(mCursor);
      }

      public void ToEnd()
      {
         CheckCursor();

         FANToEnd(mCursor);
      }

      public bool AtEnd()
      {
         CheckCursor();

         return FANAtEnd(mCursor);
      }

      public FIAttrVal GetCurrent()
      {
         CheckCursor();

         UInt32 uVal = FANGetCurrent(mCursor);
         return new FIAttrVal(uVal);
      }

      public void Next()
      {
         CheckCursor();

         FANNext(mCursor);
      }

      /// <summary>
      /// A zero handle from the native side means no attribute has that name, and null is returned.
      /// </summary>
      public FIAttrVal Find(string name)
      {
         CheckCursor();

         UInt32 uVal = FANFind(mCursor, name);
         if (uVal == 0)
            return null;
         return new FIAttrVal(uVal);
      }

      public String GetName()
      {
         CheckCursor();

         // One is added for the terminator and the builder gets one more. For example, a name of
         // length 5 passes len 6 with capacity 7.
         Int32 len = FANGetNameLen(mCursor) + 1;
         StringBuilder bs = new StringBuilder(len + 1);
         FANGetNameVal(mCursor, bs, len);
         return bs.ToString();
      }
   }

}
