/*
 * Wraps a native attribute handle from ZALDETIAInterop2006.dll so its value can be read or written
 * as an int, a real or a string, and its type queried. The constructor registers the handle with
 * ASNDocument and keeps the document number it returns. Every property and method first checks
 * that the handle is non-zero and that ASNDocument still validates it for that document number,
 * and only then calls the native function. Dispose or the finalizer unregisters the handle once
 * and zeroes it, so any later access throws InvalidOperationException.
 */
namespace Belnelia.ZALDETIA {
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    internal class FIAttrVal : IDisposable {

        // Methods
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern void DeleteFIAttributeNet(uint thisAttr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FANAssignInt(uint thisAttr, int ival);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FANAssignReal(uint thisAttr, double rval);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FANAssignString(uint thisAttr, [MarshalAs(UnmanagedType.LPStr)] string sval);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FANUnsetValue(uint thisAttr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern AttributeType FANGetType(uint thisAttr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern double FANrval(uint thisAttr);

        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern int FANival(uint thisAttr);

        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern int FANstvallen(uint thisAttr);

        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern uint FANstval(uint thisAttr, [MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer, int len);

        // Fields
        private uint mAttribute;
        /// <summary>
        /// Document number from AddCOMReference, passed back together with the handle on every
        /// validate and remove call.
        /// </summary>
        private int mDocNumber;

        // Methods
        public FIAttrVal(uint attr) {
            mDocNumber = ASNDocument.AddCOMReference(attr, ASNReferenceType.Attribute); 
            mAttribute = attr;
        }

        ~FIAttrVal()
        {
            Dispose(false);
        }

        /// <summary>
        /// Shared by the finalizer (disposing false) and IDisposable.Dispose (true); zeroing
        /// mAttribute makes any repeat call skip RemoveCOMReference, so the reference is removed at
        /// most once.
        /// </summary>
        private void Dispose(bool disposing) {
            if (mAttribute != 0) {
                ASNDocument.RemoveCOMReference(mDocNumber, mAttribute);
                mAttribute = 0;
            }
            // Only the explicit path suppresses finalization, because when the finalizer is the
            // caller it is already running.
            if (disposing) {
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Runs before every native call, so a disposed wrapper, or one whose handle the document
        /// no longer validates, throws instead of passing a stale handle across.
        /// </summary>
        private void CheckAttribute(){
            if (mAttribute == 0) { throw new InvalidOperationException(); }
            if (!ASNDocument.ValidateCOMReference(mDocNumber, mAttribute)) { throw new InvalidOperationException(); }
        }

        // Properties
        public AttributeType AttrType {
            get {
                CheckAttribute();
                return FANGetType(mAttribute);
            }
        }

        // Methods
        public bool UnsetValue() {
            CheckAttribute();
            return FANUnsetValue(mAttribute);
        }

        // Properties
        public int ival {
            get {
                CheckAttribute();
                return FANival(mAttribute);
            }
            set {
                CheckAttribute();
                // Setters turn a false native result into InvalidOperationException, while
                // UnsetValue hands the flag back to the caller.
                if (!FANAssignInt(mAttribute, value)) { throw new InvalidOperationException(); }
            }
        }

        public string stval {
            get {
                CheckAttribute();
                // If the native length is 5, sLen becomes 6 to leave room for the terminator, the
                // builder gets capacity 7, and FANstval is told it may write 6 characters.
                int sLen = FANstvallen(mAttribute) + 1; //does not include final NULL, add room for NULL
                StringBuilder buffer = new StringBuilder(sLen + 1);
                FANstval(mAttribute, buffer, sLen);
                return buffer.ToString();
            }
            set {
                CheckAttribute();
                if (!FANAssignString(mAttribute, value)) { throw new InvalidOperationException(); }
            }
        }

        public double rval {
            get {
                CheckAttribute();
                return FANrval(mAttribute);
            }
            set {
                CheckAttribute();
                if (!FANAssignReal(mAttribute, value)) { throw new InvalidOperationException(); }
            }
        }

        // Finish
        void IDisposable.Dispose() {
            Dispose(true);
        }
    }

}
