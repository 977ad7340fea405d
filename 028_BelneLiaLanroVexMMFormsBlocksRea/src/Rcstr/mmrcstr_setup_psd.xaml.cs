/*
 * Code-behind for the PSD setup tab page. The constructor names MMRCSTR_Setup_PSD_ViewModel as the
 * page's view model type and then loads the compiled XAML. While the XAML loads, WPF calls Connect
 * once for each named element. That fills the internal fields with the substream selector, the PSD
 * group box, the attribute ID and units editors, the grid's scroll area and the checkbox.
 */
using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// This page is used to configure the PSD attribute specification.
    /// </summary>
    [ProgId("MMRcstr.MMRCSTR_Setup_PSD")]
    public class MMRCSTR_Setup_PSD : MMTabPage, IComponentConnector
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMRCSTR_Setup_PSD"/> class.
        /// </summary>
        public MMRCSTR_Setup_PSD()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set by the
            // time the markup loads.
            ViewModelType = typeof(MMRCSTR_Setup_PSD_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// These element references are filled in by Connect while the XAML loads, and they stay
        /// null until InitializeComponent has run.
        /// </summary>
        internal MMLabel menSubstr_label;
        internal MMAdvancedComboEdit menSubstr;
        internal MMGroupBox fraPSD;
        internal MMLabel lbtuAttrID_label;
        internal MMVariableEdit lbtuAttrID;
        internal MMLabel lbtuUnits_label;
        internal MMVariableEdit lbtuUnits;
        internal MMScrollArea grdSubAttr;
        internal MMCheckBox chkSubsAttr;

        /// <summary>
        /// This flag is set on the first InitializeComponent call, so later calls return without
        /// loading the markup again.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Reactor;component/rcstr/mmrcstr_setup_psd.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Each connection ID maps to exactly one field. The cast throws InvalidCastException
            // if the element declared in the XAML is of a different type.
            switch (connectionId)
            {
                case 1:
                    this.menSubstr_label = (MMLabel)target;
                    return;
                case 2:
                    this.menSubstr = (MMAdvancedComboEdit)target;
                    return;
                case 3:
                    this.fraPSD = (MMGroupBox)target;
                    return;
                case 4:
                    this.lbtuAttrID_label = (MMLabel)target;
                    return;
                case 5:
                    this.lbtuAttrID = (MMVariableEdit)target;
                    return;
                case 6:
                    this.lbtuUnits_label = (MMLabel)target;
                    return;
                case 7:
                    this.lbtuUnits = (MMVariableEdit)target;
                    return;
                case 8:
                    this.grdSubAttr = (MMScrollArea)target;
                    return;
                case 9:
                    this.chkSubsAttr = (MMCheckBox)target;
                    return;
                default:
                    // An unrecognised ID assigns no field and only marks the content as loaded.
                    this._contentLoaded = true;
                    return;
            }
        }
    }
}
