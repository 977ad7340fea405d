/*
 * Hosts the UNIFAC groups input tab strip. The constructor names MMCompUni_Input_ViewModel as the
 * view model, then loads the XAML from the unifac-groups resource path once, guarded by
 * _contentLoaded. During loading, Connect stores the tab strip and its two tab items under ids 1
 * to 3.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Components.UNIFAC_Groups
{
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.ComponentModel;
    using System.Windows.Markup;

    /// <summary>
    /// MMCompUni_Input
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMCompUni.MMCompUni_Input")]
    public class MMCompUni_Input : MMTabTemplate, IComponentConnector
    {
        /// <summary>
        /// The view-model type is set first, so it is in place before the markup loads.
        /// </summary>
        public MMCompUni_Input()
        {
            ViewModelType = typeof(MMCompUni_Input_ViewModel);
            InitializeComponent();
        }

        #region Designer code

        #pragma warning disable 0169 // variable is never used
        #pragma warning disable 0649 // variable is initialized to null
        #pragma warning disable 1591 // missing documentation
        #pragma warning disable 8019 // directive is unused

        /// <summary>
        /// These stay null until Connect runs for ids 1, 2 and 3.
        /// </summary>
        internal global::BelneLia.LanroVex.MMControls.MMTabStrip MMSSTab1;
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tab0;
        internal global::BelneLia.LanroVex.MMControls.MMTabItem tabInfo;

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Components;component/unifac-groups/mmcompuni_inpu" +
                    "t.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Each id casts its target to the field's control type and returns; an element of a
        /// mismatched type throws InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    MMSSTab1 = (global::BelneLia.LanroVex.MMControls.MMTabStrip)target;
                    return;
                case 2:
                    tab0 = (global::BelneLia.LanroVex.MMControls.MMTabItem)target;
                    return;
                case 3:
                    tabInfo = (global::BelneLia.LanroVex.MMControls.MMTabItem)target;
                    return;
            }

            // Reached only for an id other than 1, 2 or 3.
            _contentLoaded = true;
        }

        #pragma warning restore 0169
        #pragma warning restore 0649
        #pragma warning restore 1591
        #pragma warning restore 8019

        #endregion
    }
}

#pragma warning restore 1591
