/*
 * Collects help context for a user interface as four levels (object, view, tab, ply) and hands it
 * to native SyroVia routines that keep a help vector behind an unmanaged pointer. Each level has
 * an implicit name and an explicit help string, both set through properties. Reading ID or calling
 * ShowHelpLinkEditor first pushes all four levels to the vector in order 0 to 3 and then queries
 * it. A non-empty explicit string always wins over the implicit name for its level. Reset clears
 * the strings and the vector, and Dispose destroys the vector.
 */
namespace SyroVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Default is the explicit partner of ObjectName, and View, Tab and Ply are the explicit
    /// partners of ViewName, TabName and PlyName.
    /// </summary>
    public class CHysysHelpManager : BelneLia.RensaVex.Infrastructure.IHysysHelpManager, IDisposable
    {
        public CHysysHelpManager()
        {
            // Every string starts null, so no level sends anything until a property is set; the
            // help vector is created here once and belongs to this instance until Dispose.
            this.implicitObjectHelp = null;
            this.implicitViewHelp = null;
            this.implicitTabHelp = null;
            this.implicitPlyHelp = null;
            this.defaultHelp = null;
            this.viewHelp = null;
            this.tabHelp = null;
            this.plyHelp = null;
            unsafe
            {
                this.helpPanels = SyroVia.CreateHelpVector();
            }
        }

        // IHysysHelpManager

        public virtual void Reset()
        {
            unsafe
            {
                this.implicitObjectHelp = null;
                this.implicitViewHelp = null;
                this.implicitPlyHelp = null;
                this.implicitTabHelp = null;
                this.defaultHelp = null;
                this.viewHelp = null;
                this.tabHelp = null;
                this.plyHelp = null;
                // The vector handle is kept and only reset, so the instance stays usable after
                // Reset, unlike after Dispose.
                SyroVia.ResetHelpVector(this.helpPanels);
            }
        }
        
        public virtual string ViewName
        {
            get
            {
                return this.implicitViewHelp;
            }
            set
            {
                this.implicitViewHelp = value;
            }
        }

        public virtual string ObjectName
        {
            get
            {
                return this.implicitObjectHelp;
            }
            set
            {
                this.implicitObjectHelp = value;
            }
        }

        public virtual string Default
        {
            get
            {
                return this.defaultHelp;
            }
            set
            {
                this.defaultHelp = value;
            }
        }

        public virtual string View
        {
            get
            {
                return this.viewHelp;
            }
            set
            {
                this.viewHelp = value;
            }
        }

        public virtual string Tab
        {
            get
            {
                return this.tabHelp;
            }
            set
            {
                this.tabHelp = value;
            }
        }

        public virtual string TabName
        {
            get
            {
                return this.implicitTabHelp;
            }
            set
            {
                this.implicitTabHelp = value;
            }
        }

        public virtual string Ply
        {
            get
            {
                return this.plyHelp;
            }
            set
            {
                this.plyHelp = value;
            }
        }

        public virtual string PlyName
        {
            get
            {
                return this.implicitPlyHelp;
            }
            set
            {
                this.implicitPlyHelp = value;
            }
        }

        /// <summary>
        /// Returns the same field that PlyName sets, not the explicit Ply string.
        /// </summary>
        public virtual string Current
        {
            get
            {
                return this.implicitPlyHelp;
            }
        }

        public virtual int ID
        {
            get
            {
                // The help data is pushed again on every read, so the topic reflects the property
                // values at the moment of the read and nothing is cached.
                this.SendHelpDataToEngine();
                unsafe
                {
                    return SyroVia.GetHelpTopic(this.helpPanels);
                }
            }
        }

        public virtual void EnableHelpLinkEditor()
        {
            // Uses no state of this instance, so it can be called before any help data is set.
            SyroVia.EnableLinkEditor();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ShowHelpLinkEditor()
        {
            // Like ID, the current property values are pushed before the editor is asked for its
            // result.
            this.SendHelpDataToEngine();
            unsafe
            {
                return SyroVia.ShowLinkEditor(this.helpPanels);
            }
        }

        private void SendHelpDataToEngine()
        {
            unsafe
            {
                // Each pointer is used only inside the using block of the converter that produced
                // it, so the blocks are nested to keep earlier converters alive while deeper
                // levels still pass their pointers.
                sbyte* pobjHelp, pviewHelp, ptabHelp, pplyHelp;
                using (CHysStringToChar charStr1 = new CHysStringToChar())
                {
                    pobjHelp = charStr1.GetCharData(this.implicitObjectHelp);
                    // Each level passes its own name plus every name above it; for example, the
                    // tab level (2) receives the object, view and tab pointers, and the ply
                    // pointer stays null.
                    this.SendExplicitOrImplicitObjectHelp(this.defaultHelp, pobjHelp);
                    using (CHysStringToChar charStr2 = new CHysStringToChar())
                    {
                        pviewHelp = charStr2.GetCharData(this.implicitViewHelp);
                        this.SendExplicitOrImplicitViewHelp(this.viewHelp, pobjHelp, pviewHelp);
                        using (CHysStringToChar charStr3 = new CHysStringToChar())
                        {
                            ptabHelp = charStr3.GetCharData(this.implicitTabHelp);
                            this.SendExplicitOrImplicitTabHelp(this.tabHelp, pobjHelp, pviewHelp, ptabHelp);
                            using (CHysStringToChar charStr4 = new CHysStringToChar())
                            {
                                pplyHelp = charStr4.GetCharData(this.implicitPlyHelp);
                                this.SendExplicitOrImplicitPlyHelp(this.plyHelp, pobjHelp, pviewHelp, ptabHelp, pplyHelp);
                            }
                        }
                    }
                }
            }
        }

        private unsafe void SendExplicitOrImplicitHelp(int level, string explicitHelp, sbyte* objectHelp, sbyte* viewHelp, sbyte* tabHelp, sbyte* plyHelp)
        {
            if (!this.SendExplicitHelp(level, explicitHelp))
            {
                SyroVia.SetPanelName(this.helpPanels, level, objectHelp, viewHelp, tabHelp, plyHelp, true);
            }
        }

        private unsafe void SendExplicitOrImplicitObjectHelp(string explicitHelp, sbyte* objectHelp)
        {
            // A null pointer or a leading zero byte counts as no implicit name; with ObjectName
            // "Pump" and Default empty, level 0 is set from "Pump" alone.
            if ((objectHelp != null) && (objectHelp[0] != 0))
            {
                if (!this.SendExplicitHelp(0, explicitHelp))
                {
                    SyroVia.SetPanelName(this.helpPanels, 0, objectHelp, null, null, null, true);
                }
            }
            else
            {
                // The result is ignored here: if the explicit string is also empty, nothing at all
                // is sent for this level.
                this.SendExplicitHelp(0, explicitHelp);
            }
        }

        private unsafe void SendExplicitOrImplicitViewHelp(string explicitHelp, sbyte* objectHelp, sbyte* viewHelp)
        {
            // Same rule as the object level, but at level 1 and with the object name passed as
            // context.
            if ((viewHelp != null) && (viewHelp[0] != 0))
            {
                if (!this.SendExplicitHelp(1, explicitHelp))
                {
                    SyroVia.SetPanelName(this.helpPanels, 1, objectHelp, viewHelp, null, null, true);
                }
            }
            else
            {
                this.SendExplicitHelp(1, explicitHelp);
            }
        }

        private unsafe void SendExplicitOrImplicitTabHelp(string explicitHelp, sbyte* objectHelp, sbyte* viewHelp, sbyte* tabHelp)
        {
            // Level 2 follows the same rule, passing the object and view names along with the tab
            // name.
            if ((tabHelp != null) && (tabHelp[0] != 0))
            {
                if (!this.SendExplicitHelp(2, explicitHelp))
                {
                    SyroVia.SetPanelName(this.helpPanels, 2, objectHelp, viewHelp, tabHelp, null, true);
                }
            }
            else
            {
                this.SendExplicitHelp(2, explicitHelp);
            }
        }

        private unsafe void SendExplicitOrImplicitPlyHelp(string explicitHelp, sbyte* objectHelp, sbyte* viewHelp, sbyte* tabHelp, sbyte* plyHelp)
        {
            // Level 3 follows the same rule and is the only level that passes all four names.
            if ((plyHelp != null) && (plyHelp[0] != 0))
            {
                if (!this.SendExplicitHelp(3, explicitHelp))
                {
                    SyroVia.SetPanelName(this.helpPanels, 3, objectHelp, viewHelp, tabHelp, plyHelp, true);
                }
            }
            else
            {
                this.SendExplicitHelp(3, explicitHelp);
            }
        }

        /// <summary>
        /// The bool is marshalled as a single byte, and a true result tells the caller the implicit
        /// name was not used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool SendExplicitHelp(int level, string explicitHelp)
        {
            // A null or empty explicit string leaves the choice to the caller's implicit path.
            if (!string.IsNullOrEmpty(explicitHelp))
            {
                unsafe
                {
                    using (CHysStringToChar charStr1 = new CHysStringToChar())
                    {
                        sbyte* pstr = charStr1.GetCharData(explicitHelp);
                        // Explicit help goes through the shorter SetPanelName overload with the
                        // flag set to false, whereas the implicit path passes all names with true.
                        SyroVia.SetPanelName(this.helpPanels, level, pstr, false);
                    }
                    // True is returned only after the converter is disposed; the pointer is not
                    // used past that point.
                    return true;
                }
            }
            return false;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The native vector is released only on the disposing path; a call with false leaves
            // it alone.
            if (disposing)
            {
                unsafe
                {
                    SyroVia.DestroyHelpVector(this.helpPanels);
                }
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Dispose has already run, so any finalizer a subclass adds is skipped.
            GC.SuppressFinalize(this);
        }

        // Fields

        private unsafe void* helpPanels;
        /// <summary>
        /// The implicit* fields are written only through the *Name properties and are sent only
        /// when non-empty.
        /// </summary>
        private string implicitObjectHelp;
        private string implicitViewHelp;
        private string implicitTabHelp;
        private string implicitPlyHelp;
        /// <summary>
        /// These four fields hold the explicit help strings for levels 0 to 3 in that order, and a
        /// non-empty value replaces the implicit name for its level.
        /// </summary>
        private string defaultHelp;
        private string viewHelp;
        private string tabHelp;
        private string plyHelp;
    }
}
