using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// EventArgs derived class for DisplayFormEvent . This class is used to
    /// hold extra data related to  DisplayFormEvent.
    /// </summary>
    public class DisplayFormEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to true; the constructor below does not change it.
        /// </summary>
        private Boolean _IsRunInModalMode = true;

        #region Constructor
        public DisplayFormEventArgs()
        {
            // FormModal is the default mode, so LegacyFlags reads 0 until something else is set.
            this.DisplayMode = DisplayFormMode.FormModal; 
            // Created here with a private setter, so callers add entries and never replace the
            // dictionary.
            this.Parameters = new Dictionary<string, Object>();
        }
        #endregion Constructor

        #region ObsoleteProperties

        /// <summary>
        /// Gets or sets Obsolete-Think DisplayMode
        /// Used for dynamic loading of form from the specified path
        /// </summary>
        public short LegacyFlags
        {
            // Packs the mode and three flags into one short: the mode in the low bits, with 8 =
            // prompts, 16 = singleton, 32 = indirect modal. Example: NonModal with prompts gives 2
            // | 8 = 10.
            get
            {
                short flags = 0;

                switch (this.DisplayMode)
                {
                    case DisplayFormMode.FormModal:
                        flags = 0;
                        break;
                    case DisplayFormMode.AppModal:
                        flags = 1;
                        break;
                    case DisplayFormMode.NonModal:
                        flags = 2;
                        break;
                    case DisplayFormMode.TabSheet:
                        flags = 3;
                        break;
                    case DisplayFormMode.FormModalTabbed:
                        flags = 4;
                        break;
                    case DisplayFormMode.AppModalTabbed:
                        flags = 5;
                        break;
                    case DisplayFormMode.AnalysisResult:
                        // 21 already has bit 16 set (16 + 5), so AnalysisResult must not take the
                        // singleton bit on top of it.
                        flags = 21;
                        break;
                }

                // Singleton is ignored for AnalysisResult on the way out, matching the setter,
                // which leaves 21 whole.
                if (this.DisplayMode != DisplayFormMode.AnalysisResult && this.IsSingleton)
                {
                    flags |= 16;
                }

                if (this.ShowPrompts)
                {
                    flags |= 8;
                }

                if (this.IsIndirectModal)
                {
                    flags |= 32;
                }

                return flags;
            }
            // Each flag bit is taken off before the switch so only the mode number is left.
            // Example: 26 becomes singleton and prompts plus mode 2 (NonModal).
            set
            {
                // A value of 21, alone or with the prompts or indirect modal bits (e.g. 29 = 21 +
                // 8), keeps bit 16 so it reaches case 21.
                if ((value & 16) != 0 && (value & ~(8 | 32)) != 21)                
                {
                    // Flags are only ever set to true here; a value without a bit does not clear a
                    // flag set earlier.
                    this.IsSingleton = true;
                    value &= ~16;
                }

                if ((value & 8) != 0)
                {
                    this.ShowPrompts = true;
                    value &= ~8;
                }

                if ((value & 32) != 0)
                {
                    this.IsIndirectModal = true;
                    value &= ~32;
                }

                // An unmatched mode number leaves DisplayMode unchanged; no exception is thrown.
                switch (value)
                {
                    case 0:
                        this.DisplayMode = DisplayFormMode.FormModal;
                        break;
                    case 1:
                        this.DisplayMode = DisplayFormMode.AppModal;
                        break;
                    case 2:
                        this.DisplayMode = DisplayFormMode.NonModal;
                        break;
                    case 3:
                        this.DisplayMode = DisplayFormMode.TabSheet;
                        break;
                    case 4:
                        this.DisplayMode = DisplayFormMode.FormModalTabbed;
                        break;
                    case 5:
                    // 6 is read as AppModalTabbed, but the getter writes 5 for that mode, so 6
                    // never comes back out.
                    case 6:
                        this.DisplayMode = DisplayFormMode.AppModalTabbed;
                        break;
                    case 21:
                        this.DisplayMode = DisplayFormMode.AnalysisResult;
                        break;
                }
            }
        }
        #endregion 

        #region New EO Form Infra Properties
        /// <summary>
        /// Gets or sets DisplayMode.
        /// Modal or Modeless Dialog
        /// </summary>
        public DisplayFormMode DisplayMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets IsSingleton.
        /// Sigle instance or multiple instances of forms
        /// </summary>
        public Boolean IsSingleton
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ShowPrompts.
        /// Prompts support
        /// </summary>
        public Boolean ShowPrompts
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets IsIndirectModal.
        /// Indirect modal or non-modal dialog
        /// </summary>
        public Boolean IsIndirectModal
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets FormType.
        /// Used for dynamic initialization of form
        /// </summary>
        public Type FormType
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets FormProgId.
        /// Used for dynamic loading dll and initialization of form. 
        /// </summary>
        public String FormProgId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets ShortName.
        /// Used to identify singleton form dialog
        /// </summary>
        public String ShortName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets PreferredWidth.
        /// Sets preferred width of the form dialog
        /// </summary>
        public Int32? PreferredWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets PreferredHeight.
        /// Sets preferred height of the form dialog
        /// </summary>
        public Int32? PreferredHeight
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Parameters.
        /// Additional parameters required to be set on form while loading  
        /// </summary>
        public Dictionary<String, Object> Parameters
        {
            get;
            private set;
        }

        #endregion New EO Form Infra Properties 

        #region Properties

        /// <summary>
        /// Gets or sets CompleteDataPaths
        /// Used for setting the node data path and loading EO form
        /// </summary>
        public String[] CompleteDataPaths
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets HelpFile.
        /// If set pressing F1 will display the help file. 
        /// </summary>
        public String HelpFile
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets HelpId.
        /// If set HelpFile must also be set. Pressing F1 will display the chosen
        /// section of the help file.
        /// </summary>
        public Int32? HelpId
        {
            // Per the summary, meaningful only with HelpFile set; nothing here enforces this.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets IsNested.
        /// </summary>
        public Boolean? IsNested
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets IsRunInModalMode.
        /// To make the form modal or nonmodal
        /// </summary>
        public Boolean IsRunInModalMode
        {
            get
            {
                return this._IsRunInModalMode;
            }
            // The equality check has no effect here, since nothing else happens on change.
            set
            {
                if ((value != this._IsRunInModalMode))
                {
                    this._IsRunInModalMode = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets ResizeMode.
        /// To set resize form dialog capabilities.
        /// </summary>
        public ResizeMode ResizeMode
        {
            // Not set in the constructor, so it starts as the enum's zero value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets HideCloseButton.
        /// To show or hide close button in caption
        /// </summary>
        public Boolean HideCloseButton
        {
            get;
            set;
        }
        #endregion Properties
    }

    /// <summary>
    /// CompositePresentationEvent : Used to initiate activation of Form.
    /// </summary>
    public class DisplayFormEvent : CompositePresentationEvent<DisplayFormEventArgs>
    {
    }
}
