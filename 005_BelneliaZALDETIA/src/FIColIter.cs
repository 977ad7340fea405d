/*
 * Wraps a native collection-iterator handle from ZALDETIAInterop2006.dll. It moves a cursor
 * (reset, next, prev, last), tests the position, inserts an element or a whole collection at a
 * location, and hands out an FIIterator built from the native iterator handle. The handle is
 * registered with ASNDocument on construction, and CheckIterator guards every native call. On
 * dispose or finalize the handle is removed once, as in FIAttrVal.
 */
namespace Belnelia.ZALDETIA {
    using System;
    using System.Runtime.InteropServices;

    internal class FIColIter : IDisposable {

        // Methods
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNCurrent(uint thisColIter);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNReset(uint thisColIter);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNNext(uint thisColIter);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNLast(uint thisColIter);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNPrev(uint thisColIter);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNAtBegin(uint thisColIter);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNAtEnd(uint thisColIter);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern uint FCNGetFIIterator(uint thisColIter);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNInsertElement(uint thisColIter, uint element, int loc);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FCNInsertCollection(uint thisColIter, uint collection, int loc);

        // Fields
        private uint mColIter;
        /// <summary>
        /// Document number from AddCOMReference, needed alongside the handle to validate and remove
        /// the reference.
        /// </summary>
        private int mDocNumber;

        // Methods
        public FIColIter(uint colIter){
            mDocNumber = ASNDocument.AddCOMReference(colIter, ASNReferenceType.ColIterator); 
            mColIter = colIter;
        }

        ~FIColIter()
        {
            Dispose(false);
        }

        /// <summary>
        /// Zeroing mColIter after removal keeps a second Dispose, or the finalizer after an
        /// explicit Dispose, from removing the reference again.
        /// </summary>
        private void Dispose(bool disposing){
            if (mColIter != 0) {
                ASNDocument.RemoveCOMReference(mDocNumber, mColIter);
                mColIter = 0;
            }
            if (disposing) {
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Throws InvalidOperationException if the wrapper is disposed or ASNDocument no longer
        /// validates the handle for this document number.
        /// </summary>
        private void CheckIterator() {
            if (mColIter == 0) { throw new InvalidOperationException(); }
            if (!ASNDocument.ValidateCOMReference(mDocNumber, mColIter)) { throw new InvalidOperationException(); }
        }

        /// <summary>
        /// Navigation and position tests return the native flag unchanged; unlike the attribute
        /// setters, a false result does not throw.
        /// </summary>
        public bool Current(){  
            CheckIterator(); 
            return FCNCurrent(mColIter); 
        }

        public bool Next(){ 
            CheckIterator(); 
            return FCNNext(mColIter);  
        }

        public bool Reset(){  
            CheckIterator(); 
            return FCNReset(mColIter); 
        }

        public bool Prev(){  
            CheckIterator(); 
            return FCNPrev(mColIter); 
        }

        public bool Last(){ 
            CheckIterator(); 
            return FCNLast(mColIter); 
        }

        public bool AtBegin(){  
            CheckIterator(); 
            return FCNAtBegin(mColIter);  
        }

        public bool AtEnd(){  
            CheckIterator(); 
            return FCNAtEnd(mColIter);  
        }

        /// <summary>
        /// Forwards the raw handle from iter.Iterator and loc as given; a null iter throws
        /// NullReferenceException when its property is read.
        /// </summary>
        public bool InsertElement(FIIterator iter, int loc){ 
            CheckIterator(); 
            return FCNInsertElement(mColIter, iter.Iterator, loc); 
        }

        /// <summary>
        /// Forwards the raw handle from col.Collection; a null col throws NullReferenceException
        /// before the native call.
        /// </summary>
        public bool InsertCollection(FICollection col, int loc){
	        CheckIterator(); 
            return FCNInsertCollection(mColIter, col.Collection, loc); 
        }

        /// <summary>
        /// Each call creates a new FIIterator from the handle that FCNGetFIIterator returns, and
        /// that constructor registers the handle with ASNDocument itself.
        /// </summary>
        public FIIterator GetFIIterator() {
	        CheckIterator(); 
            uint iterCom = FCNGetFIIterator(mColIter);
            return new FIIterator(iterCom); 
        }

        // Finish
        void IDisposable.Dispose() {
            Dispose(true);
        }
    }

}
