/*
 * Code-behind for a tab page holding list pickers and a group box, with its layout kept in a
 * compiled XAML resource. The constructor names the view-model type and then calls
 * InitializeComponent, which loads the XAML once. While loading, WPF calls Connect with a numeric
 * id for each named element, and Connect stores that element in its matching field.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Markup;

    [ProgId("MMMultifrac.MMMultifrac_Design_Stream")]
    public class MMMultifrac_Design_Stream : MMTabPage, IComponentConnector
    {
        /// <summary>
        /// Each of these fields stays null until Connect receives the element with its id during
        /// the XAML load.
        /// </summary>
        internal MMListPicker MMListPicker1;
        internal MMListPicker MMListPicker6;
        internal MMListPicker lstpSPRERA;
        internal MMGroupBox MMFrame1;
        internal MMListPicker lstpSPFRAC;
        internal MMListPicker MMListPicker2;
        internal MMListPicker MMListPicker3;
        /// <summary>
        /// InitializeComponent sets this flag before loading, so a second call does nothing.
        /// Connect also sets it for any id outside 1 to 7.
        /// </summary>
        private bool _contentLoaded;

        public MMMultifrac_Design_Stream()
        {
            // This is assigned before InitializeComponent, so the view-model type is already in
            // place when the XAML is loaded.
            base.ViewModelType = typeof(MMMultifrac_Design_Stream_ViewModel);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Ids 1 to 7 each cast the target to the field's declared type and return early. A
            // target of another type under one of these ids throws InvalidCastException.
            switch (connectionId)
            {
                case 1:
                    this.MMListPicker1 = (MMListPicker)target;
                    return;

                case 2:
                    this.MMListPicker6 = (MMListPicker)target;
                    return;

                case 3:
                    this.lstpSPRERA = (MMListPicker)target;
                    return;

                case 4:
                    this.MMFrame1 = (MMGroupBox)target;
                    return;

                case 5:
                    this.lstpSPFRAC = (MMListPicker)target;
                    return;

                case 6:
                    this.MMListPicker2 = (MMListPicker)target;
                    return;

                case 7:
                    this.MMListPicker3 = (MMListPicker)target;
                    return;
            }
            this._contentLoaded = true;
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Multifrac;component/mmmultifrac_design_stream.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }
    }
}
