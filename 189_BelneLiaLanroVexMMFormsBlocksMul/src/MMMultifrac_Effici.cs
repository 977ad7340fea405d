/*
 * Code-behind for an efficiency tab template containing a tab strip with three tab items. The
 * constructor sets the view-model type and then calls InitializeComponent, which loads the
 * compiled XAML once. During that load WPF calls Connect with a numeric id for each named element.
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

    [ProgId("MMMultifrac.MMMultifrac_Effici")]
    public class MMMultifrac_Effici : MMTabTemplate, IComponentConnector
    {
        internal MMTabStrip tabEfficiency;
        internal MMTabItem tab0;
        internal MMTabItem tab1;
        internal MMTabItem tab2;
        /// <summary>
        /// InitializeComponent sets this flag before loading, so the XAML is loaded at most once.
        /// Connect also sets it for ids other than 1 to 4.
        /// </summary>
        private bool _contentLoaded;

        public MMMultifrac_Effici()
        {
            base.ViewModelType = typeof(MMMultifrac_Effici_ViewModel);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Id 1 must be an MMTabStrip and ids 2 to 4 must be MMTabItem elements. A mismatched
            // target throws InvalidCastException at the cast.
            switch (connectionId)
            {
                case 1:
                    this.tabEfficiency = (MMTabStrip)target;
                    return;

                case 2:
                    this.tab0 = (MMTabItem)target;
                    return;

                case 3:
                    this.tab1 = (MMTabItem)target;
                    return;

                case 4:
                    this.tab2 = (MMTabItem)target;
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
                Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Multifrac;component/mmmultifrac_effici.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }
    }
}
