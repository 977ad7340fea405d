/*
 * Holds seventeen on/off export choices for the wizard's mask page. Each is a bool property over a
 * private field, and its setter stores the value and raises PropertyChanged under the property's
 * own name. The constructor turns seven of them on (code, lower, name, scale, UOM, upper and
 * value), leaves the other ten off and records the wizard that created the page. Every getter and
 * setter carries a one-byte MarshalAs hint for interop.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class EOExportMaskM : INotifyPropertyChanged
    {
        private bool m_m_maskAB;

        private bool m_m_maskCode;

        private bool m_m_maskLower;

        private bool m_m_maskName;

        private bool m_m_maskPType;

        private bool m_m_maskSBWeight;

        private bool m_m_maskScale;

        private bool m_m_maskShadow;

        private bool m_m_maskStep;

        private bool m_m_maskUOM;

        private bool m_m_maskUpper;

        private bool m_m_maskValue;

        private bool m_m_maskChange;

        private bool m_m_maskInit;

        private bool m_m_maskRLower;

        private bool m_m_maskRUpper;

        private bool m_m_maskSSpec;

        /// <summary>
        /// Each setter raises this synchronously on the calling thread, even when the new value
        /// equals the old one, so handlers run before the setter returns.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Wizard passed to the constructor; this class stores it once and never replaces it.
        /// </summary>
        private EOExportWzdM m_pWzd;

        public EOExportMaskM(EOExportWzdM pWzd)
        {
            // These assignments go through the properties, so each one raises PropertyChanged. No
            // handler can be subscribed yet inside the constructor, so they only set the starting
            // values.
            m_maskAB = false;
            m_maskCode = true;
            m_maskLower = true;
            m_maskName = true;
            m_maskPType = false;
            m_maskSBWeight = false;
            m_maskScale = true;
            m_maskShadow = false;
            m_maskStep = false;
            m_maskUOM = true;
            m_maskUpper = true;
            m_maskValue = true;
            m_maskChange = false;
            m_maskInit = false;
            m_maskRLower = false;
            m_maskRUpper = false;
            m_maskSSpec = false;
            m_pWzd = pWzd;
        }

        /// <summary>
        /// Off by default. U1 makes the getter's result and the setter's argument marshal as a
        /// single byte holding 0 or 1, instead of the four-byte BOOL used by default.
        /// </summary>
        public bool m_maskAB
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskAB;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskAB = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskAB"));
            }
        }

        /// <summary>
        /// On by default. The event name is a string literal, so renaming this property without
        /// also changing the literal leaves bindings to the new name without updates.
        /// </summary>
        public bool m_maskCode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskCode;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskCode = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskCode"));
            }
        }

        /// <summary>
        /// On by default. No setter reads any other flag, so every combination of the seventeen
        /// values is accepted, including lower on with upper off.
        /// </summary>
        public bool m_maskLower
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskLower;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskLower = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskLower"));
            }
        }

        /// <summary>
        /// On by default; reading the getter never raises an event, only assignment does.
        /// </summary>
        public bool m_maskName
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskName;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskName = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskName"));
            }
        }

        /// <summary>
        /// Off by default; setting it to false while it is already false still notifies handlers.
        /// </summary>
        public bool m_maskPType
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskPType;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskPType = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskPType"));
            }
        }

        public bool m_maskSBWeight
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskSBWeight;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskSBWeight = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskSBWeight"));
            }
        }

        /// <summary>
        /// On by default, one of the seven flags the constructor enables.
        /// </summary>
        public bool m_maskScale
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskScale;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskScale = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskScale"));
            }
        }

        public bool m_maskShadow
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskShadow;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskShadow = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskShadow"));
            }
        }

        public bool m_maskStep
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskStep;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskStep = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskStep"));
            }
        }

        /// <summary>
        /// On by default. A handler that sets another flag from inside PropertyChanged re-enters
        /// raise_PropertyChanged before this setter returns.
        /// </summary>
        public bool m_maskUOM
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskUOM;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskUOM = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskUOM"));
            }
        }

        /// <summary>
        /// On by default; the setter stores any bool without comparing it to m_maskLower.
        /// </summary>
        public bool m_maskUpper
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskUpper;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskUpper = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskUpper"));
            }
        }

        public bool m_maskValue
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskValue;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskValue = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskValue"));
            }
        }

        /// <summary>
        /// Off by default, as are m_maskInit, m_maskRLower, m_maskRUpper and m_maskSSpec below it.
        /// </summary>
        public bool m_maskChange
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskChange;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskChange = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskChange"));
            }
        }

        public bool m_maskInit
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskInit;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskInit = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskInit"));
            }
        }

        public bool m_maskRLower
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskRLower;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskRLower = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskRLower"));
            }
        }

        public bool m_maskRUpper
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskRUpper;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskRUpper = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskRUpper"));
            }
        }

        public bool m_maskSSpec
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_m_maskSSpec;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_m_maskSSpec = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_maskSSpec"));
            }
        }

        /// <summary>
        /// The event is copied to a local before the null check, so a handler removed on another
        /// thread cannot cause a null invoke. Because the method is protected virtual, an override
        /// here changes notification for all seventeen properties.
        /// </summary>
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

    }
}
