using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Belnelia.ZALDETIA {
    /// <summary>
    /// A simple class that resembles a variant. It holds an integer, a real
    /// or a string value, or nothing at all.
    /// 
    /// This also does not support safearrays.
    /// </summary>
    public class FIAttribute : System.IComparable {
        private FIAttributeType m_type;
        private int m_ival;
        private double m_rval;
        private string m_stval;

        public FIAttribute() {
            m_type = FIAttributeType.Empty;
        }
        public FIAttribute(int val) {
            m_type = FIAttributeType.Integer;
            m_ival = val;
        }
        public FIAttribute(double val) {
            m_type = FIAttributeType.Real;
            m_rval = val;
        }
        public FIAttribute(string val) {
            m_type = FIAttributeType.String;
            m_stval = val;
        }

        /// <summary>
        /// Every slot holds a fresh Empty attribute, not null, so the array marshaler can read
        /// attrType on each element.
        /// </summary>
        public static FIAttribute[] CreateArray(int length) {
            FIAttribute[] prray = new FIAttribute[length];
            for (int i = 0; i < length; i++) {
                prray[i] = new FIAttribute();
            }
            return prray;
        }

        public int ival {
            get { return m_ival; }
            // Each setter switches the type but leaves the other fields as they were. Reading
            // another getter returns a stale value from an earlier assignment, not a conversion.
            set { m_type = FIAttributeType.Integer; m_ival = value; }
        }
        public FIAttributeType attrType {
            get { return m_type; }
        }
        public double rval {
            get { return m_rval; }
            set { m_type = FIAttributeType.Real; m_rval = value; }
        }
        public string stval {
            get { return m_stval; }
            set { m_type = FIAttributeType.String; m_stval = value; }
        }

        public string toXml() {
            string xml = "";
            // Types outside these four produce an empty string, not an element.
            if (m_type == FIAttributeType.Empty) {
                xml = "<a t=\"0\"/>";
            } else if (m_type == FIAttributeType.Integer) {
                xml = "<a t=\"1\">" + m_ival + "</a>";
            } else if (m_type == FIAttributeType.Real) {
                // The number is formatted with the invariant culture, so the decimal separator is
                // always a period.
                xml = "<a t=\"2\">" + m_rval.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</a>";
            } else if (m_type == FIAttributeType.String) {
                // Ampersand must be escaped first; otherwise the ampersands added for &lt; and
                // &gt; would be escaped again. A null string throws here. Quotes are not escaped,
                // which is fine in element text.
                string val = m_stval.Replace("&", "&amp;");
                val = val.Replace("<", "&lt;");
                val = val.Replace(">", "&gt;");
                xml = "<a t=\"3\">" + val + "</a>";
            }
            return xml;
        }

        public void SetNull() {
            // Only the type is reset. The old values stay in the fields and can still be read
            // through the getters.
            m_type = FIAttributeType.Empty;
        }

        public static implicit operator int(FIAttribute attr) {
            // These conversions ignore the type. Converting a Real attribute to int returns
            // whatever m_ival last held, which is 0 for a fresh instance.
            return attr.ival;
        }
        public static implicit operator FIAttribute(int val) {
            return new FIAttribute(val);
        }
        public static implicit operator double(FIAttribute attr) {
            return attr.rval;
        }
        public static implicit operator FIAttribute(double val) {
            return new FIAttribute(val);
        }
        public static implicit operator string(FIAttribute attr) {
            return attr.stval;
        }
        public static implicit operator FIAttribute(string val) {
            return new FIAttribute(val);
        }

        public override bool Equals(object obj) {
            // If obj is null, this returns false. A subclass instance
            // never counts as equal, because the types must match exactly.
            if (obj == null || obj.GetType() != typeof(FIAttribute)) {
                return false;
            }
            FIAttribute attr = (FIAttribute)obj;
            if (attr.attrType != m_type) {
                return false;
            }
            // For Empty, and for any other type not listed here, two values of the same type are
            // equal whatever their stored fields hold.
            if (m_type == FIAttributeType.Integer) {
                int val = attr.ival;
                if (val != m_ival) {
                    return false;
                }
            } else if (m_type == FIAttributeType.Real) {
                double val = attr.rval;
                // Reals are compared with plain equality, so NaN is never equal to itself, while
                // 0.0 and -0.0 are equal.
                if (val != m_rval) {
                    return false;
                }
            } else if (m_type == FIAttributeType.String) {
                string val = attr.stval;
                if (val != m_stval) {
                    return false;
                }
            }
            return true;
        }
        public override int GetHashCode() {
            // The hash is built from the type and the value that Equals compares, so two equal
            // attributes hash the same.
            int hash = m_type.GetHashCode();
            if (m_type == FIAttributeType.Integer) {
                hash = hash * 31 + m_ival.GetHashCode();
            } else if (m_type == FIAttributeType.Real) {
                hash = hash * 31 + ((m_rval == 0.0) ? 0 : m_rval.GetHashCode());
            } else if (m_type == FIAttributeType.String) {
                hash = hash * 31 + ((m_stval == null) ? 0 : m_stval.GetHashCode());
            }
            return hash;
        }
        public int CompareTo(object obj) {
            FIAttribute attr = obj as FIAttribute;
            if (attr == null) {
                return -1;
            }
            if (m_type == attr.m_type) {
                if (m_type == FIAttributeType.Empty) {
                    return 0;
                } else if (m_type == FIAttributeType.Integer) {
                    // Compared directly, not by difference, so int.MaxValue still sorts above -1.
                    return this.ival.CompareTo(attr.ival);
                } else if (m_type == FIAttributeType.Real) {
                    return (m_rval == attr.m_rval) ? 0 : ((m_rval > attr.m_rval) ? 1 : -1);
                } else if (m_type == FIAttributeType.String) {
                    // This uses the culture-sensitive comparison. A null string sorts before any
                    // non-null string.
                    return String.Compare(stval, attr.stval);
                }
            }
            // Values of different types sort by the order of their type values. Equal types fall
            // through to here only when the type is none of the four handled ones, and then the
            // result is never 0.
            return (m_type.CompareTo(attr.m_type) > 0) ? 1 : -1;
        }
    }

    /// <summary>
    /// This allows us to use the ICustomMarshaler in any 
    /// .NET client using these DLLs.
    /// Moves arrays of attributes between native and managed code.
    /// You don't write your code to conform to this; rather, it's the needed
    /// marshaler to interface non-managed code.
    /// </summary>
    public class FIAttributeArrayMarshaler : ICustomMarshaler {
        /*this module reads in the Native data */
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        public static extern int GetFIAttributeType(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        public static extern int GetFIAttributeIval(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        public static extern double GetFIAttributeRval(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        public static extern int GetFIAttributeStvallen(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto)]
        public static extern void GetFIAttributeStval(IntPtr ptr, int len, [MarshalAs(UnmanagedType.LPStr)] StringBuilder stb);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetFIAttributeSize();
        [DllImport("ZALDETIAInterop2006.dll", EntryPoint="GetFIAttributeArraySize", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        public static extern int GetArraySize(IntPtr ptr);

        /*This module deletes and creates new memory whenever the
        Managed code passes data to the interop code*/
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        public static extern IntPtr CreateFIAttributeArray(int size);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        public static extern void DeleteFIAttributeArray(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        public static extern void SetFIAttributeIval(IntPtr ptr, int val);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        public static extern void SetFIAttributeRval(IntPtr ptr, double val);
        [DllImport("ZALDETIAInterop2006.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        public static extern void SetFIAttributeStval(IntPtr ptr, [MarshalAs(UnmanagedType.LPStr)] string val);

        private static FIAttributeArrayMarshaler m_marshaler = null;
        [ThreadStatic]
        static IntPtr managedPtr;
        public FIAttributeArrayMarshaler() {
            managedPtr = IntPtr.Zero;
        }
        /// <summary>
        /// The val cookie is ignored. Every parameter using this marshaler shares one instance, each
        /// thread keeps its own managedPtr, and the lazy creation is not thread-safe.
        /// </summary>
        static ICustomMarshaler GetInstance(string val) {
            if (m_marshaler == null) {
                m_marshaler = new FIAttributeArrayMarshaler();
            }
            return m_marshaler;
        }

        public Object MarshalNativeToManaged(IntPtr pNativeData) {
            //read in how many elements there are from native memory

            int arraySize = GetArraySize(pNativeData);
            int attrsize = GetFIAttributeSize();;
            IntPtr curPtr = pNativeData;

            FIAttribute[] objArray = new FIAttribute[arraySize];
            for (int i = 0; i < arraySize; i++) {
                int type = GetFIAttributeType(curPtr);
                // Type codes 1, 2 and 3/4 match the t values used in toXml. Type 4 is read back as
                // a plain String, so the Stream type is lost on the way in.
                if (type == 1) {
                    // Integer
                    int ival = GetFIAttributeIval(curPtr);
                    objArray[i] = new FIAttribute(ival);
                } else if (type == 2) {
                    // Real
                    double rval = GetFIAttributeRval(curPtr);
                    objArray[i] = new FIAttribute(rval);

                } else if (type == 3 || type == 4) {
                    // String or Stream
                    int stvallen    = GetFIAttributeStvallen(curPtr);
                    // The builder is sized from the length the native side reports. That same
                    // length is passed on as the buffer limit.
                    StringBuilder stb = new StringBuilder(stvallen);
                    GetFIAttributeStval(curPtr, stvallen, stb);
                    objArray[i] = new FIAttribute(stb.ToString());
                } else {
                    objArray[i] = new FIAttribute();
                }
                // Pointer math goes through a 64-bit long, so native addresses of any width fit.
                // Each step moves forward by the element size the native library reports, never by
                // a managed size.
                long newAddr = curPtr.ToInt64();
                newAddr += attrsize;
                curPtr = new IntPtr(newAddr);
            }
            return objArray;
        }
        public IntPtr MarshalManagedToNative(Object ManagedObj) {
            // Called at the beginning of the PInvoke call and it marshals managed data
            // to native memory.
            FIAttribute[] objArray = (FIAttribute[]) ManagedObj;
            // A null array throws here before any native memory is allocated.
            int length = objArray.Length;

            // allocate memory
            managedPtr = CreateFIAttributeArray(length);
            int attrsize = GetFIAttributeSize();;

            IntPtr curPtr = managedPtr;

            for (int i = 0; i < length; i++) {
                // Empty elements are skipped, so they keep whatever state CreateFIAttributeArray
                // gives them.
                if (objArray[i].attrType == FIAttributeType.Integer) {
                    SetFIAttributeIval(curPtr, objArray[i].ival);
                } else if (objArray[i].attrType == FIAttributeType.Real) {
                    SetFIAttributeRval(curPtr, objArray[i].rval);
                } else if (objArray[i].attrType == FIAttributeType.String) {
                    SetFIAttributeStval(curPtr, objArray[i].stval);
                }
                // The step here uses the same 64-bit long pointer math as the read path. It
                // advances by the native element size so each setter writes the next element.
                long newAddr = curPtr.ToInt64();
                newAddr += attrsize;
                curPtr = new IntPtr(newAddr);
            }
            return managedPtr;
        }
        public void CleanUpManagedData(Object ManagedObj) {
            // leaving this empty
        }

        public int GetNativeDataSize() {
            return 0;
        }

        /// <summary>
        /// This frees the array this thread allocated, not pNativeData. Arrays that arrive from
        /// native code are never freed here.
        /// </summary>
        public void CleanUpNativeData(IntPtr pNativeData) {
            // Called to kill the pointer
            if (managedPtr != IntPtr.Zero) {
                DeleteFIAttributeArray(managedPtr);
                managedPtr = IntPtr.Zero;
            }
        }
    }

    /// <summary>
    /// This allows us to use the ICustomMarshaler in any 
    /// .NET client using these DLLs. All the proper calls
    /// are made such that things are done the right way. You don't
    /// write your code to conform to this; rather, it's the needed
    /// marshaler to interface non-managed code.
    /// </summary>
    public class FIAttributeMarshaler : ICustomMarshaler {
        private static FIAttributeMarshaler m_marshaler = null;
        [ThreadStatic]
        static IntPtr managedPtr;

        /* this module reads in the Native data */
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern int GetFIAttributeType(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern int GetFIAttributeIval(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern double GetFIAttributeRval(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern int GetFIAttributeStvallen(IntPtr ptr);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern void GetFIAttributeStval(IntPtr ptr, int len, [MarshalAs(UnmanagedType.LPStr)] StringBuilder stb);

        /* This module deletes and creates new memory whenever the
        Managed code passes data to the interop code */
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFIAttribute();
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFIAttributeFromInt(int val);

        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFIAttributeFromReal(double val);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CreateFIAttributeFromString([MarshalAs(UnmanagedType.LPStr)] string val);
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        public static extern void DeleteFIAttribute(IntPtr ptr);

        public FIAttributeMarshaler() {
            managedPtr = IntPtr.Zero;
        }
        static ICustomMarshaler GetInstance(string val) {
            if (m_marshaler == null) {
                m_marshaler = new FIAttributeMarshaler();
            }
            return m_marshaler;
        }

        public Object MarshalNativeToManaged(IntPtr pNativeData) {
            // Called when leaving the PInvoke and you need the managed data that's
            // for the return value
            int type = GetFIAttributeType(pNativeData);

            if (type == 1) {
                // Integer
                int ival = GetFIAttributeIval(pNativeData);
                return new FIAttribute(ival);
            }
            if (type == 2) {
                // Real
                double rval = GetFIAttributeRval(pNativeData);
                return new FIAttribute(rval);
            }
            if ((type == 3) || (type == 4)) {
                // String or Stream
                int stvallen = GetFIAttributeStvallen(pNativeData);
                StringBuilder stb = new StringBuilder(stvallen);
                GetFIAttributeStval(pNativeData, stvallen, stb);
                return new FIAttribute(stb.ToString());
            }
            return new FIAttribute();
        }
        public IntPtr MarshalManagedToNative(Object ManagedObj) {
            FIAttribute val = (FIAttribute) ManagedObj;

            if (val.attrType == FIAttributeType.Integer) { // INTCONTENT
                managedPtr = CreateFIAttributeFromInt(val.ival);
            } else
                if (val.attrType == FIAttributeType.Real) { // REALCONTENT
                    managedPtr = CreateFIAttributeFromReal(val.rval);
                } else if (val.attrType == FIAttributeType.String || val.attrType == FIAttributeType.Stream) {
                    managedPtr = CreateFIAttributeFromString(val.stval);
                } else {
                    // Empty and any other type get a native attribute created with no value.
                    managedPtr = CreateFIAttribute();
                }
            return managedPtr;
        }
        /// <summary>
        /// The native attribute is freed in CleanUpManagedData or CleanUpNativeData, whichever
        /// the runtime calls first.
        /// </summary>
        public void CleanUpManagedData(Object ManagedObj) {
            if (managedPtr != IntPtr.Zero) {
                DeleteFIAttribute(managedPtr);
                managedPtr = IntPtr.Zero;
            }
        }
        public int GetNativeDataSize() {
            return 0;
        }
        public void CleanUpNativeData(IntPtr pNativeData) {
            // Called to kill the pointer
            if (managedPtr != IntPtr.Zero) {
                DeleteFIAttribute(managedPtr);
                managedPtr = IntPtr.Zero;
            }
        }
    }

}
