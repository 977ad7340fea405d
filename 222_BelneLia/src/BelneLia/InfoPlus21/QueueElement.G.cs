namespace BelneLia.InfoPlus21
{
    // using BelneLia.InfoPlus21.Queue; (no type of that namespace is used)
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Provides access to the data buffer passed to the TagTextUpated method.
    /// </summary>
    public unsafe class TagTextUpdateElement : IQueueElement, IQueueData, System.IDisposable
    {
        private tagTagTextUpdated* m_nativePtr;
        
        /// <summary>
        /// Initializes a new instance of the TagTextUpdateElement class. Converts an unmanaged
        /// tagTagTextUpdated structure pointer into a managed TagTextUpdateElement.
        /// </summary>
        /// <param name="ptr">
        /// The tagTagTextUpdated unmanaged structure pointer that will be internally converted
        /// into a managed TagTextUpdateElement wrapper.
        /// </param>
        public TagTextUpdateElement(tagTagTextUpdated* ptr)
        {
            this.m_nativePtr = ptr;
        }
        
        private void _Finalize_()
        {
            this._Dispose_();
        }
        
        private void _Dispose_()
        {
            tagTagTextUpdated* localPtr;
            localPtr = this.m_nativePtr;
            if ((null == localPtr))
            {
                return;
            }
            Module1.GlobalFree(localPtr);
            this.m_nativePtr = null;
        }
        
        public tagTagTextUpdated* GetNativePointer()
        {
            return this.m_nativePtr;
        }
        
        /// <summary>
        /// Gets the underlying element header element size.
        /// </summary>
        public virtual int ElementSize
        {
            get
            {
                if ((16 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((17 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((18 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                return 896;
            }
        }
        
        /// <summary>
        /// Retrieves the raw data portion of the queue element.
        /// </summary>
        public virtual byte[] GetElement()
        {
            int index;
            byte[] ret = new byte[this.ElementSize];
            sbyte* localPtr;
            localPtr = ((sbyte*)(this.m_nativePtr));
            int copyCount;
            copyCount = this.ElementSize;
            index = 0;
            if ((0 < copyCount))
            {
                do
                {
                    ret[index] = ((byte)(localPtr[index]));
                    index = (index + 1);
                }
                while ((index < copyCount));
            }
            return ret;
        }
        
        /// <summary>
        /// Gets the queue element type.
        /// </summary>
        public virtual int QueueElementType
        {
            get
            {
                return this.m_nativePtr->lElementType;
            }
        }
        
        /// <summary>
        /// Gets the fully qualified data element name (eg. INFOPLUS.FIX_PDIN / MYPREFIX.SPs_TAG) This
        /// element is required for every queue element. This does not include any specific point attribute.
        /// </summary>
        public virtual string Prefix
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sPrefix)));
            }
        }
        
        /// <summary>
        /// Gets the Record name (ex. IP_ANALOG).
        /// </summary>
        public virtual string RecordName
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sRecordName)));
            }
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this._Dispose_();
            }
            else
            {
                this._Dispose_();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Provides access to the data buffer passed to the HIS21Updated method.
    /// </summary>
    public unsafe class His21UpdateElement : IQueueElement, IQueueData, System.IDisposable
    {
        private tagHIS21Update* m_nativePtr;
        
        /// <summary>
        /// Initializes a new instance of the His21UpdateElement class. Converts an unmanaged tagHIS21Update
        /// structure pointer into a managed His21UpdateElement.
        /// </summary>
        /// <param name="ptr">
        /// The tagHIS21Update unmanaged structure pointer that will be internally converted into a managed
        /// His21UpdateElement wrapper.
        /// </param>
        public His21UpdateElement(tagHIS21Update* ptr)
        {
            this.m_nativePtr = ptr;
        }
        
        private void _Finalize_()
        {
            this._Dispose_();
        }
        
        private void _Dispose_()
        {
            tagHIS21Update* localPtr;
            localPtr = this.m_nativePtr;
            if ((null == localPtr))
            {
                return;
            }
            Module1.GlobalFree(localPtr);
            this.m_nativePtr = null;
        }
        
        public tagHIS21Update* GetNativePointer()
        {
            return this.m_nativePtr;
        }
        
        /// <summary>
        /// Gets the underlying element header element size.
        /// </summary>
        public virtual int ElementSize
        {
            get
            {
                if ((16 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((17 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((18 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                return 304;
            }
        }
        
        /// <summary>
        /// Retrieves the raw data portion of the queue element.
        /// </summary>
        public virtual byte[] GetElement()
        {
            int index;
            byte[] ret = new byte[this.ElementSize];
            sbyte* localPtr;
            localPtr = ((sbyte*)(this.m_nativePtr));
            int copyCount;
            copyCount = this.ElementSize;
            index = 0;
            if ((0 < copyCount))
            {
                do
                {
                    ret[index] = ((byte)(localPtr[index]));
                    index = (index + 1);
                }
                while ((index < copyCount));
            }
            return ret;
        }
        
        /// <summary>
        /// Gets the queue element type.
        /// </summary>
        public virtual int QueueElementType
        {
            get
            {
                return this.m_nativePtr->lElementType;
            }
        }
        
        /// <summary>
        /// Gets the fully qualified data element name (eg. INFOPLUS.FIX_PDIN / MYPREFIX.SPs_TAG) This
        /// element is required for every queue element. This does not include any specific point attribute.
        /// </summary>
        public virtual string Prefix
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sPrefix)));
            }
        }
        
        /// <summary>
        /// Gets the Record name (ex. IP_ANALOG).
        /// </summary>
        public virtual string RecordName
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sRecordName)));
            }
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this._Dispose_();
            }
            else
            {
                this._Dispose_();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Provides access to the data buffer passed to the HISUpdated method.
    /// </summary>
    public unsafe class HisUpdateElement : IQueueElement, IQueueData, System.IDisposable
    {
        private tagHISUpdate* m_nativePtr;
        
        /// <summary>
        /// Initializes a new instance of the HisUpdateElement class. Converts an unmanaged tagHISUpdate
        /// structure pointer into a managed HisUpdateElement.
        /// </summary>
        /// <param name="ptr">
        /// The tagHISUpdate unmanaged structure pointer that will be internally converted into a managed
        /// HisUpdateElement wrapper.
        /// </param>
        public HisUpdateElement(tagHISUpdate* ptr)
        {
            this.m_nativePtr = ptr;
        }
        
        private void _Finalize_()
        {
            this._Dispose_();
        }
        
        private void _Dispose_()
        {
            tagHISUpdate* localPtr;
            localPtr = this.m_nativePtr;
            if ((null == localPtr))
            {
                return;
            }
            Module1.GlobalFree(localPtr);
            this.m_nativePtr = null;
        }
        
        public tagHISUpdate* GetNativePointer()
        {
            return this.m_nativePtr;
        }
        
        /// <summary>
        /// Gets the underlying element header element size.
        /// </summary>
        public virtual int ElementSize
        {
            get
            {
                if ((16 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((17 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((18 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                return 300;
            }
        }
        
        /// <summary>
        /// Retrieves the raw data portion of the queue element.
        /// </summary>
        public virtual byte[] GetElement()
        {
            int index;
            byte[] ret = new byte[this.ElementSize];
            sbyte* localPtr;
            localPtr = ((sbyte*)(this.m_nativePtr));
            int copyCount;
            copyCount = this.ElementSize;
            index = 0;
            if ((0 < copyCount))
            {
                do
                {
                    ret[index] = ((byte)(localPtr[index]));
                    index = (index + 1);
                }
                while ((index < copyCount));
            }
            return ret;
        }
        
        /// <summary>
        /// Gets the queue element type.
        /// </summary>
        public virtual int QueueElementType
        {
            get
            {
                return this.m_nativePtr->lElementType;
            }
        }
        
        /// <summary>
        /// Gets the fully qualified data element name (eg. INFOPLUS.FIX_PDIN / MYPREFIX.SPs_TAG) This
        /// element is required for every queue element. This does not include any specific point attribute.
        /// </summary>
        public virtual string Prefix
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sPrefix)));
            }
        }
        
        /// <summary>
        /// Gets the Record name (ex. IP_ANALOG).
        /// </summary>
        public virtual string RecordName
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sRecordName)));
            }
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this._Dispose_();
            }
            else
            {
                this._Dispose_();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Provides access to the data buffer passed to the HisoldestOkUpdated method.
    /// </summary>
    public unsafe class HisoldestOkUpdateElement : IQueueElement, IQueueData, System.IDisposable
    {
        private tagHisoldestOkUpdated* m_nativePtr;
        
        /// <summary>
        /// Initializes a new instance of the HisoldestOkUpdateElement class. Converts an unmanaged tagHisoldestOkUpdated
        /// structure pointer into a managed HisoldestOkUpdateElement.
        /// </summary>
        /// <param name="ptr">
        /// The tagHisoldestOkUpdated unmanaged structure pointer that will be internally converted into a
        /// managed HisoldestOkUpdateElement wrapper.
        /// </param>
        public HisoldestOkUpdateElement(tagHisoldestOkUpdated* ptr)
        {
            this.m_nativePtr = ptr;
        }
        
        private void _Finalize_()
        {
            this._Dispose_();
        }
        
        private void _Dispose_()
        {
            tagHisoldestOkUpdated* localPtr;
            localPtr = this.m_nativePtr;
            if ((null == localPtr))
            {
                return;
            }
            Module1.GlobalFree(localPtr);
            this.m_nativePtr = null;
        }
        
        public tagHisoldestOkUpdated* GetNativePointer()
        {
            return this.m_nativePtr;
        }
        
        /// <summary>
        /// Gets the underlying element header element size.
        /// </summary>
        public virtual int ElementSize
        {
            get
            {
                if ((16 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((17 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((18 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                return 280;
            }
        }
        
        /// <summary>
        /// Retrieves the raw data portion of the queue element.
        /// </summary>
        public virtual byte[] GetElement()
        {
            int index;
            byte[] ret = new byte[this.ElementSize];
            sbyte* localPtr;
            localPtr = ((sbyte*)(this.m_nativePtr));
            int copyCount;
            copyCount = this.ElementSize;
            index = 0;
            if ((0 < copyCount))
            {
                do
                {
                    ret[index] = ((byte)(localPtr[index]));
                    index = (index + 1);
                }
                while ((index < copyCount));
            }
            return ret;
        }
        
        /// <summary>
        /// Gets the queue element type.
        /// </summary>
        public virtual int QueueElementType
        {
            get
            {
                return this.m_nativePtr->lElementType;
            }
        }
        
        /// <summary>
        /// Gets the fully qualified data element name (eg. INFOPLUS.FIX_PDIN / MYPREFIX.SPs_TAG) This
        /// element is required for every queue element. This does not include any specific point attribute.
        /// </summary>
        public virtual string Prefix
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sPrefix)));
            }
        }
        
        /// <summary>
        /// Gets the Record name (ex. IP_ANALOG).
        /// </summary>
        public virtual string RecordName
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sRecordName)));
            }
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this._Dispose_();
            }
            else
            {
                this._Dispose_();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Provides access to the data buffer passed to the XmlUpdated method.
    /// </summary>
    public unsafe class TagXmlPayloadElement : IQueueElement, IQueueData, System.IDisposable
    {
        private tagTagXmlPayload* m_nativePtr;
        
        /// <summary>
        /// Initializes a new instance of the TagXmlPayloadElement class. Allocates a zero-initialized
        /// unmanaged tagTagXmlPayload buffer for the element.
        /// </summary>
        public TagXmlPayloadElement()
        {
            this.m_nativePtr = ((tagTagXmlPayload*)(Module1.GlobalAlloc(64, 5392)));
        }
        
        private void _Finalize_()
        {
            this._Dispose_();
        }
        
        private void _Dispose_()
        {
            tagTagXmlPayload* localPtr;
            localPtr = this.m_nativePtr;
            if ((null == localPtr))
            {
                return;
            }
            Module1.GlobalFree(localPtr);
            this.m_nativePtr = null;
        }
        
        public tagTagXmlPayload* GetNativePointer()
        {
            return this.m_nativePtr;
        }
        
        /// <summary>
        /// Gets the underlying element header element size.
        /// </summary>
        public virtual int ElementSize
        {
            get
            {
                if ((16 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((17 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                if ((18 == this.QueueElementType))
                {
                    return this.m_nativePtr->lSize;
                }
                return 5392;
            }
        }
        
        /// <summary>
        /// Retrieves the raw data portion of the queue element.
        /// </summary>
        public virtual byte[] GetElement()
        {
            int index;
            byte[] ret = new byte[this.ElementSize];
            sbyte* localPtr;
            localPtr = ((sbyte*)(this.m_nativePtr));
            int copyCount;
            copyCount = this.ElementSize;
            index = 0;
            if ((0 < copyCount))
            {
                do
                {
                    ret[index] = ((byte)(localPtr[index]));
                    index = (index + 1);
                }
                while ((index < copyCount));
            }
            return ret;
        }
        
        /// <summary>
        /// Gets the queue element type.
        /// </summary>
        public virtual int QueueElementType
        {
            get
            {
                return this.m_nativePtr->lElementType;
            }
        }
        
        /// <summary>
        /// Gets the fully qualified data element name (eg. INFOPLUS.FIX_PDIN / MYPREFIX.SPs_TAG) This
        /// element is required for every queue element. This does not include any specific point attribute.
        /// </summary>
        public virtual string Prefix
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sPrefix)));
            }
        }
        
        /// <summary>
        /// Gets the Record name (ex. IP_ANALOG).
        /// </summary>
        public virtual string RecordName
        {
            get
            {
                return new string(((sbyte*)(this.m_nativePtr->sRecordName)));
            }
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this._Dispose_();
            }
            else
            {
                this._Dispose_();
            }
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
