namespace Belnelia.ZALDETIA
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Provides access to all LanroVex document services.
    /// </summary>
    /// <remarks>
    /// The ASNDocument class has all functions to access any LanroVex documents, such as open, save 
    /// saveas, etc. It provides a universal functions to find the certain services defined by the 
    /// GetService method.
    /// </remarks>
    public class ASNDocument: IDisposable
    {
        /// <summary>
        /// Array for all the opened documents
        /// </summary>
        private static ArrayList mDocList = null;

        /// <summary>
        /// The FIDocument handle of this object
        /// </summary>
        private UInt32 m_document;

        /// <summary>
        /// The document number of this document
        /// </summary>
        private int m_docNumber;

        /// <summary>
        /// List of all the COM references created from this document
        /// </summary>
        private DocumentList mPointerList;

        /// <summary>
        /// Indicates whether COM was initialized by this object
        /// </summary>
        private bool m_isCOMInitialized;

        /// <summary>
        /// Releases the application handle returned from DLL
        /// </summary>
        /// <param name="handle"> The handle to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern void ReleaseAppHandle(UInt32 handle);

        /// <summary>
        /// Release a FIReference (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisRef"> The FIReference to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFIReferenceNet(UInt32 thisRef);

        /// <summary>
        /// Release a FIIterator (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisIter"> The FIIterator to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFIIteratorNet(UInt32 thisIter);

        /// <summary>
        /// Release a FICollection (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisIter"> The FICollection to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFICollectionNet(UInt32 thisIter);

        /// <summary>
        /// Release a FIColIterator (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisIter"> The FIColIterator to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFIColIteratorNet(UInt32 thisIter);

        /// <summary>
        /// Release a FIAttribute (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisIter"> The FIAttribute to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFIAttributeNet(UInt32 thisIter);

        /// <summary>
        /// Release a FIAttrCursor (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisIter"> The FIAttrCursor to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFIAttrCursorNet(UInt32 thisIter);

        /// <summary>
        /// Release a FISolver (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisIter"> The FISolver to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFISolverNet(UInt32 thisIter);

        /// <summary>
        /// Release a FIMessage (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisIter"> The FIMessage to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFIMessageNet(UInt32 thisIter);

        /// <summary>
        /// Release a FIFilter (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisIter"> The FIFilter to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFIFilterNet(UInt32 thisIter);

        /// <summary>
        /// Release a FIDocument (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisDoc"> The FIDocument to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  DeleteFIDocumentNet(UInt32 thisDoc);

        /// <summary>
        /// Release a FIRefSink (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisSink"> The FIRefSink to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  FIRDettachNotify(UInt32 thisSink);

        /// <summary>
        /// Release a FICollSink (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisSink"> The FICollSink to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  FCNDettachNotify(UInt32 thisSink);

        /// <summary>
        /// Release a FISolveSink (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="sink"> The FISolveSink to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        public static extern void  FISDettachNotify(UInt32 sink);

        /// <summary>
        /// Get a FIIterator (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisDoc"> The FIDocument to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern UInt32  FDNGetIterator(UInt32 thisDoc);

        /// <summary>
        /// Get a FISolver (COM object) from ASPEN automation interface library
        /// </summary>
        /// <param name="thisDoc"> The FIDocument to be released </param>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern UInt32  FDNGetSolver(UInt32 thisDoc, 
                     int type);
        
        /// <summary>
        /// Returns the file name  length for use in calculating pointer variable
        /// </summary>
        /// <remarks>
        /// Returns the length of the current file name used by marshaled in 
        /// <see cref="FDNGetFileName">FDNGetFileName</see>. This function makes 
        /// sure that FileName property can get full length file names.
        /// </remarks>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern int  FDNGetFileNameLen(UInt32 thisDoc);

        /// <summary>
        /// Returns current file name to marshaled in 
        /// <see cref="FileName">FileName</see>
        /// </summary>
        /// <remarks>
        /// This function actually gets the full length file name from LANROVEX.
        /// </remarks>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  FDNGetFileName(UInt32 thisDoc,
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder strName);

        /// <summary>
        /// Returns App name length
        /// </summary>
        /// <see cref="FDNGetFileNameLen"/>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern int  FDNGetAppNameLen(UInt32 thisDoc);

        
        /// <summary>
        /// Returns the internal application name
        /// </summary>
        /// <see cref="FDNGetFileName"/>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  FDNGetAppName(UInt32 thisDoc,
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder strName);

        /// <summary>
        /// Returns Version length
        /// </summary>
        /// <see cref="FDNGetFileNameLen"/>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern int  FDNGetVersionLen(UInt32 thisDoc);

        
        /// <summary>
        /// Returns the internal version
        /// </summary>
        /// <see cref="FDNGetFileName"/>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  FDNGetVersion(UInt32 thisDoc,
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder strName);


        /// <summary>
        /// Returns status length
        /// </summary>
        /// <see cref="FDNGetFileNameLen"/>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern int  FDNGetStatusLen(UInt32 thisDoc);

        /// <summary>
        /// Returns the status
        /// </summary>
        /// <see cref="FDNGetFileNameLen"/>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  FDNGetStatus(UInt32 thisDoc,
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder strName);

        /// <summary>
        /// Returns the unknown application pointer
        /// </summary>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern UInt32 FDNGetAppUnknown (UInt32 thisDoc);

        /// <summary>
        /// Initializes COM for the document DLL
        /// </summary>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  InitializeCOM();

        /// <summary>
        /// Uninitializes COM for the document DLL
        /// </summary>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern void  UnInitializeCOM();

        /// <summary>
        /// Returns System specifc ASPEN Document number
        /// </summary>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        private static extern int  GetDocumentNumber(UInt32 handle);

        /// <summary>
        /// Saves an existing document under the existing file name
        /// </summary>
        /// <see cref="Save"/>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool  FDNSave(UInt32 handle);

        /// <summary>
        /// Saves an existing document under a new file name
        /// </summary>
        /// <see cref="SaveAs"/>
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool  FDNSaveAs(UInt32 handle,
           [MarshalAs(UnmanagedType.LPStr)] string name);


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="doc">The FIDocument to be handled by this object</param>
        /// <param name="filename">The filename of the document. 
        /// If null, it is created by this constructor
        /// </param>
        /// <remarks>
        /// This constructor create ASNDocument object from static initialization.
        /// Use Iterator to acquire other objects. The object returned from 
        /// ASNDocument.Iterator is marshaled ASNNode object.
        /// </remarks>
        public ASNDocument(UInt32 doc, string filename)
        {
            //filename and version are NOT used at any places.
            BuildDoc(doc, filename, null);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="doc">The FIDocument to be handled by this object</param>
        /// <param name="filename">The filename of the document. 
        /// If null, it is created by this constructor
        /// </param>
        /// <param name="version"> The ASPEN version of the get filename method.
        /// If null, it is created by this constructor
        /// </param>
        /// <remarks>
        /// This constructor create ASNDocument object from scripting language.
        /// Use Iterator to acquire other objects. The object returned from 
        /// ASNDocument.Iterator is marshaled ASNNode object.
        /// </remarks>
        public ASNDocument(UInt32 doc, string filename, string version)
        {
            //filename and version are NOT used at any places.
            BuildDoc(doc, filename, version);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="doc">The FIDocument to be handled by this object</param>
        /// <remarks>
        /// This constructor create ASNDocument object from static initialization.
        /// Use Iterator to acquire other objects. The object returned from 
        /// ASNDocument.Iterator is marshaled ASNNode object.
        /// </remarks>
        public ASNDocument(UInt32 doc)
        {
            BuildDoc(doc, null, null);
        }

        /// <summary>
        /// Private function for building ASNDocument object
        /// </summary>
        /// <param name="doc">The FIDocument to be handled by this object</param>
        /// <param name="filename">The filename of the document. 
        /// If null, it is created by this constructor
        /// </param>
        /// <param name="version"> The ASPEN version of the get filename method.
        /// If null, it is created by this constructor
        /// </param>
        private void BuildDoc(UInt32 doc, string filename, string version)
        {
            // Every document initializes COM for itself. Dispose undoes this once per document,
            // guarded by m_isCOMInitialized.
            InitializeCOM();
            m_isCOMInitialized = true;
            m_document = doc ;
            // The native document number decides which slot this object takes in mDocList.
            m_docNumber = GetDocumentNumber(m_document);
            mPointerList = new DocumentList();

            if (null == mDocList)
            {
                // Slots are indexed by document number and padded with null, so that mDocList[n]
                // is the document numbered n. Example: if the first document is numbered 3, the
                // list gets capacity 10, nulls at 0 to 2, and the document itself at 3.
                int iCount = m_docNumber;
                if (iCount < 10)
                    iCount = 10;
                mDocList = new ArrayList(iCount);
                for (int i=mDocList.Count; i < m_docNumber; i++)
                    mDocList.Add(null);
                mDocList.Add(this);
            }
            else
            {
                // Example: with capacity 10 and Count 4, document 12 raises the capacity to 24. It
                // then pads indices 4 to 11 with null and lands at 12.
                if (m_docNumber >= mDocList.Capacity)
                    mDocList.Capacity = m_docNumber*2;
                if (m_docNumber >= mDocList.Count)
                {
                    for (int i=mDocList.Count; i < m_docNumber; i++)
                        mDocList.Add(null);
                    mDocList.Add(this);
                }
                else
                {
                    // A number below Count reuses its slot and replaces whatever was stored there.
                    mDocList[m_docNumber] = this;
                }
            }
            // Application.ApplicationExit is a static event, so this subscription keeps the
            // document reachable until the application exits.
            Application.ApplicationExit += 
                new EventHandler(Application_ApplicationExit);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        /// <remarks>
        /// Destructor ASNDocument object free all the handle and release
        /// all FIReferences created from this document
        /// </remarks>
        ~ASNDocument()
        {
            Dispose(false);
        }


        /// <summary>
        /// Internal function to clean up the COM pointer
        /// </summary>
        /// <param name="disposing">Called from the Dispose method or not</param>
        /// <remarks>
        /// Unlike the infragistic controls, this function need to delete the COM
        /// handle actually. Every handle must be deleted once!!
        /// </remarks>
        private void Dispose(bool disposing)
        {
            // Locks the same list as RemoveReference, because Dispose can run on the finalizer
            // thread while another thread removes a reference.
            lock (mPointerList)
            {
                // Walks from the end, so removing entry i leaves the entries below i where the
                // loop will still read them.
                for(int i=mPointerList.Count - 1; i >= 0; i--)
                {
                    ASNCOMReference pRef = mPointerList.GetAt(i);
                    if (null != pRef)
                    {
                        // The pointer is read before the release because the list entry is removed
                        // by pointer value.
                        UInt32 pCOM = pRef.Pointer;
                        ReleaseReference(pRef);
                        mPointerList.Remove(pCOM);
                    }
                }
            }
            // Zeroing the handle stops a second Dispose (Close followed by the finalizer) from
            // deleting the document twice. It also makes GetService return null afterwards.
            if(m_document != 0)
            {
                DeleteFIDocumentNet(m_document);
                m_document = 0;
            }
            if (null != mDocList)
            {
                // When the last document leaves, the list is dropped, so the next document
                // rebuilds it from scratch.
                int index = mDocList.IndexOf(this);
                if (index >= 0)
                    mDocList[index] = null;
                while (mDocList.Count > 0 && null == mDocList[mDocList.Count - 1])
                    mDocList.RemoveAt(mDocList.Count - 1);
                if (0 == mDocList.Count)
                    mDocList = null;
            }
            // Together with clearing the flag, this keeps UnInitializeCOM to one call per object.
            if (m_isCOMInitialized)
                UnInitializeCOM();
            m_isCOMInitialized = false;
            if(disposing)
                GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the COM object exposed by the LanroVex for the type passed in
        /// </summary>
        /// <param name="type">A service type defined in ServiceType</param>
        /// <remarks>
        /// This function is a universal function to get the services. Unlike the Infragistic
        /// controls, you can not use QI in C# to get marshaled object from DLL (pointer). 
        /// Some services are dynamically created by QI function in 
        /// the original library. This function removes the burden to create the 
        /// dynamic wrapped code again in C#. Some services are created by native code here.
        /// </remarks>
        public object GetService(ServiceType type)
        {
            // A closed document, whose handle is zero, returns null for every service.
            if(m_document == 0)
                return null;

            if (type == ServiceType.Node)
            {
                // The node takes a reference of its own, so the iterator is released once the
                // node is built.
                FIIterator iter = new FIIterator(FDNGetIterator(m_document));
                ASNNode node = new ASNNode(iter);
                iter.Delete();
                return node;
            }
            else if (type == ServiceType.SequentialModularSolve)
            {
                // The ServiceType value itself is passed as the native solver type code. A zero
                // handle means no solver of that kind exists, and null is returned.
                UInt32 solver = FDNGetSolver(m_document, 
                    (int)ServiceType.SequentialModularSolve);
                if (0 == solver)
                    return null;
                return new ASNSMSolver(new FISolver(solver));
            }
            else  if (type == ServiceType.ApplicationUnknown)
            {
                UInt32 pAppUnknown = FDNGetAppUnknown (m_document);
                IntPtr p = new IntPtr (pAppUnknown);
                // GetObjectForIUnknown adds its own reference for the runtime wrapper, so the
                // native handle can be released right after it. Releasing the handle before
                // wrapping could free the object while it is still needed.
                object appHandle = Marshal.GetObjectForIUnknown(p);
                ReleaseAppHandle(pAppUnknown);

                return appHandle;
            }
            else
                return null;
        }

        /// <summary>
        /// Close function to implement Close interface use with script
        /// </summary>
        /// <see cref="IDisposable.Dispose"/>
        public void Close()
	    {
	        // Passes false, so finalization is not suppressed. The finalizer later repeats
	        // Dispose, and the zeroed handle, emptied reference list and cleared COM flag keep
	        // that pass from releasing native resources again.
	        Dispose(false);
	    }	

        /// <summary>
        /// Saves an existing document under the existing file name
        /// </summary>
        public bool Save()
        {
            return FDNSave(m_document);
        }

        /// <summary>
        /// Saves an existing document under a new file name
        /// </summary>
        /// <param name="filename">new file name the document saves to. 
        /// It must be LanroVex supported filename.</param>
        public bool SaveAs(string filename)
        {
            return FDNSaveAs(m_document, filename);
        }

        /// <summary>
        /// Property returns the file name associated with the current session
        /// </summary>
        /// <remarks>
        /// Returns the file name for the current LanroVex simulation, if associated; 
        /// otherwise,returns Untitled.
        /// </remarks>
        public string FileName
        {
            get
            {
                // The +1 covers the terminating null written by the native call, and the builder
                // gets one more. Example: a 20-character name gives length 21 and capacity 22.
                int length = FDNGetFileNameLen(m_document) + 1;
                StringBuilder name = new StringBuilder(length+1);
                FDNGetFileName(m_document, name);
                return name.ToString();
            }
        }

        /// <summary>
        /// Property returns the Internal Microsoft COM build version number of the LanroVex
        /// </summary>
        /// <remarks>
        /// Property returns the Internal Microsoft COM build version number of the LanroVex
        /// This version number is filled up later than the Expence version number, so use this 
        /// after you open a ".apm" file.
        /// </remarks>
        public string Version
        {
            get
            {
                // Same sizing as FileName, computed in uint and cast back to int for the builder
                // capacity.
                uint length = (uint)FDNGetVersionLen(m_document) + (uint)1;
                StringBuilder name = new StringBuilder ((int)(length + (uint)1));
                FDNGetVersion(m_document, name);
                return name.ToString(); ;
            }
        }

        /// <summary>
        /// Property returns the full internal name of the LanroVex 
        /// </summary>
        /// <remarks>
        /// Property returns the full internal name of the LanroVex 
        /// </remarks>
        public string AppName
        {
            get
            {
                // Sized the same way as FileName.
                uint length = (uint)FDNGetAppNameLen(m_document) + (uint)1;
                StringBuilder name = new StringBuilder((int)(length + 1));
                FDNGetAppName(m_document, name);
                return name.ToString(); ;
            }
        }

        /// <summary>
        /// Property returns a string indicating the simulation status for the current session.
        /// </summary>
        /// <remarks>
        /// Property returns a string indicating the simulation status for the current session.
        /// The possible values are Canceled, Measured, Op.Synthesized, Complete and NodeItem.Status.
        /// </remarks>
        public string Status
        {
            get
            {
                // Sized the same way as FileName.
                uint length = (uint)FDNGetStatusLen(m_document) + (uint)1;
                StringBuilder name = new StringBuilder((int)(length + 1));
                FDNGetStatus(m_document, name);
                return name.ToString(); ;
            }
        }

        /// <summary>
        /// Add one COM reference to the ASNDocument pointer list
        /// </summary>
        /// <param name="x"> The COM to be added </param>
        /// <remarks>
        /// Private function to add the FIReferences created internally by this object.
        /// </remarks>
        private void AddReference(ASNCOMReference x)
        {
            mPointerList.Add(x);
        }

        /// <summary>
        /// Add an FIReference to the ASNDocument
        /// </summary>
        /// <param name="pointer"> The pointer originally returned from ASPEN</param>
        /// <param name="rtype"> The reference type defined in ASNReferenceType 
        /// </param>
        /// <remarks>
        /// Static function to add an FIReference to the ASNDocument. If an FIReference 
        /// is created outside, call this functions to add them to the list. One FIReference 
        /// can be added only once, or the ASPEN interface will have the problem to release 
        /// the reference.
        /// </remarks>
        public static int AddCOMReference(UInt32 pointer, 
            ASNReferenceType rtype)
        {
            // Returns -1 when no document is registered. The owning document is found from the
            // pointer's own document number. That number is returned so callers can pass it to
            // RemoveCOMReference and ValidateCOMReference.
            if (null == mDocList)
                return -1;
            int number = GetDocumentNumber(pointer);
            ASNCOMReference newRef = new ASNCOMReference();
            newRef.DocNumber = number;
            newRef.Pointer = pointer;
            newRef.RefType = rtype;
            ASNDocument pDoc = (ASNDocument)mDocList[number];
            // Each pointer must be added only once, since Dispose releases every entry the list
            // holds.
            pDoc.AddReference(newRef);
            return number;
        }

        /// <summary>
        /// Removes the COM from the internal list automatically.
        /// </summary>
        /// <remarks>
        /// Private function to remove the COM from the internal list automatically when user 
        /// exits the wrapped object.
        /// </remarks>
        private void RemoveReference(UInt32 pointer)
        {
            lock(mPointerList)
            {
                // Release and removal happen under one lock, so a pointer is released at most
                // once. An unknown pointer is ignored.
                ASNCOMReference pRef = mPointerList.Find(pointer);
                if (pRef != null)
                {
                    ReleaseReference(pRef);
                    mPointerList.Remove(pointer);
                }
            }
        }

        /// <summary>
        /// Removes the COM from the internal list automatically.
        /// </summary>
        /// <param name="docNumber"> The document number of the ASPEN document </param>
        /// <param name="pointer"> The FIReference </param>
        /// <remarks>
        /// Static functions to remove the COM from the internal list automatically when user 
        /// exits the wrapped object.
        /// </remarks>
        public static void RemoveCOMReference(int docNumber, UInt32 pointer)
        {
            // Closed or unknown documents are skipped without error.
            if (false == ValidDocument(docNumber))
                return;
            ASNDocument pDoc = (ASNDocument)mDocList[docNumber];
            pDoc.RemoveReference(pointer);
        }

        /// <summary>
        /// Validate an FIReference in the ASNDocument
        /// </summary>
        /// <param name="pointer"> The pointer to be validated</param>
        /// <value> true if the input pointer is valid 
        /// otherwise false </value>
        /// <remarks>
        /// Instance function to validate an FIReference to the ASNDocument. It always 
        /// should call this function to validate an FIReference is a bug. Call this function 
        /// to make sure an FIReference is valid without any hesitation. 
        /// </remarks>
        public bool ValidateReference(UInt32 pointer)
        {
            // Checks only this document's own pointer list.
            return mPointerList.Validate(pointer);
        }

        /// <summary>
        /// Validate an FIReference in the ASNDocument
        /// </summary>
        /// <param name="docNumber">The doc number of the ASPEN Document</param>
        /// <param name="pointer"> The pointer to be validated</param>
        /// <value> true if the input pointer is valid 
        /// otherwise false </value>
        /// <remarks>
        /// Static function to validate an FIReference to the ASNDocument. It always 
        /// should call this function to validate an FIReference is a bug. Call this function 
        /// to make sure an FIReference is valid without any hesitation. 
        /// </remarks>
        public static bool ValidateCOMReference(int docNumber, UInt32 pointer)
        {
            // A zero pointer is never valid, whatever the document.
            if (0 == pointer)
                return false;
            if (true == ValidDocument(docNumber))
            {
                ASNDocument pDoc = (ASNDocument)ASNDocument.mDocList[docNumber];
                return pDoc.ValidateReference(pointer);
            }
            return false;
        }

        /// <summary>
        /// Check to see if this is a valid document
        /// </summary>
        /// <param name="docNumber"> The document number of the ASPEN document</param>
        /// <value> true if the input document is valid 
        /// otherwise false </value>
        /// <remarks>
        /// Private static function to validate an ASNDocument
        /// </remarks>
        private static bool ValidDocument(int docNumber)
        {
            // False when no documents exist, when the number is past the end of the list, or when
            // its slot is empty.
            if(mDocList == null)
                return false;
            if(docNumber >= mDocList.Count)
                return false;
            if(mDocList[docNumber] == null)
                return false;
            return true;
        }

        /// <summary>
        /// Find out one ASPEN document (ASNDocument in .NET world)
        /// </summary>
        /// <param name="docNumber"> The document number of the ASPEN document </param>
        /// <value> an ASNDocument if the input docNumber is valid 
        /// otherwise null </value>
        /// <remarks>
        /// Static functions to find the ASNDocument with the document number
        /// </remarks>
        public static ASNDocument FindDocument(int docNumber)
        {
            if (true == ValidDocument(docNumber))
                return (ASNDocument)mDocList[docNumber];
            return null;
        }

        /// <summary>
        /// Find out the index of one ASPEN document by system filename
        /// </summary>
        /// <param name="name"> The full system filename of the ASPEN document </param>
        /// <value> The index of the document 
        /// otherwise -1 </value>
        /// <remarks>
        /// Static functions to find the document number with the filename
        /// </remarks>
        public static int FindDocumentName(string name)
        {
            if (null == mDocList)
                return -1;
            int count = mDocList.Count;
            // Each comparison calls into the native library for the file name. The first exact,
            // case-sensitive match wins.
            for (int i=0; i < count; i++)
            {
                if (null == mDocList[i])
                    continue;
                ASNDocument pDoc = (ASNDocument)mDocList[i];
                if (pDoc.FileName == name)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Find out the index of one ASPEN document by 3 things
        /// </summary>
        /// <param name="application"> The full internal application name of the ASPEN document </param>
        /// <param name="version"> The full internal version of the ASPEN document </param>
        /// <param name="filename"> The full system filename of the ASPEN document </param>
        /// <value> The index of the document, otherwise -1 </value>
        /// <remarks>
        /// This function is reserved for later use.
        /// </remarks>
        private static int GetDocument(string application, 
           string version, string filename)
        {
            if (null == mDocList)
                return -1;
            int count = mDocList.Count;
            for (int i=0; i < count; i++)
            {
                if (FindDocument(i) != null)
                {
                    ASNDocument pDoc = FindDocument(i);
                    // All three values must match exactly, and each property is a separate native
                    // call.
                    if ((pDoc.FileName == filename)
                        &&(pDoc.AppName == application)
                        &&(pDoc.Version == version))
                        return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Internal function to release the FIReference inside ASNDocument. 
        /// </summary>
        /// <param name="refer"> The FIReference </param>
        /// <remarks>
        /// The function must be protected. Otherwise ASN Modelsimulation DLL
        /// may have problem.
        /// </remarks>
        private void ReleaseReference(ASNCOMReference refer)
        {
            // Each reference type has its own native delete, and sinks are detached rather than
            // deleted. An unlisted type leaves the native object untouched.
            switch(refer.RefType)
            {
                case ASNReferenceType.Iterator:
                    DeleteFIIteratorNet(refer.Pointer);
                    break;
                case ASNReferenceType.Reference:
                    DeleteFIReferenceNet(refer.Pointer);
                    break;
                case ASNReferenceType.Collection:
                    DeleteFICollectionNet(refer.Pointer);
                    break;
                case ASNReferenceType.ColIterator:
                    DeleteFIColIteratorNet(refer.Pointer);
                    break;
                case ASNReferenceType.Attribute:
                    DeleteFIAttributeNet(refer.Pointer);
                    break;
                case ASNReferenceType.AttrCursor:
                    DeleteFIAttrCursorNet(refer.Pointer);
                    break;
                case ASNReferenceType.Solver:
                    DeleteFISolverNet(refer.Pointer);
                    break;
                case ASNReferenceType.Messages:
                    DeleteFIMessageNet(refer.Pointer);
                    break;
                case ASNReferenceType.Filter:
                    DeleteFIFilterNet(refer.Pointer);
                    break;
                case ASNReferenceType.RefSink:
                    FIRDettachNotify(refer.Pointer);
                    break;
                case ASNReferenceType.ColSink:
                    FCNDettachNotify(refer.Pointer);
                    break;
                case ASNReferenceType.SolveSink:
                    FISDettachNotify(refer.Pointer);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Force call garbage collection to clean all the manage entity
        /// </summary>
        /// <remarks>
        /// User who wants force to release all the managed entities
        /// </remarks>
        private void Application_ApplicationExit(object sender, EventArgs e) 
        {
            // Forces one collection when the application exits, so documents that are no longer
            // reachable can be queued for finalization before the process ends.
            GC.Collect();
        }


        #region "IDisposable Interface functions"
        /// <summary>
        /// Disposes the current object
        /// </summary>
        /// <remarks>
        /// This function always called by explicitly. Unlike OCX control, this
        /// function also release COM object.
        /// </remarks>
        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }  // class

} // namespace
