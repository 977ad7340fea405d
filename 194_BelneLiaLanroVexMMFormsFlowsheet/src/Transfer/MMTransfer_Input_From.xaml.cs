/*
 * Tab page whose drop handling accepts a paste wherever the base page allows it, and also when the
 * drop lands inside a scroll area named "grdVary".
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using Infragistics.Windows;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
    [ProgId("MMTransfer.MMTransfer_Input_From")]
    public partial class MMTransfer_Input_From : MMTabPagePastable
    {
        public MMTransfer_Input_From()
        {
            ViewModelType = typeof(MMTransfer_Input_From_ViewModel);
            InitializeComponent();
        }

        protected override bool IsAllowedPasteTarget(DragEventArgs e)
        {
            // The base rule is checked first; the scroll-area search runs only if the base
            // refuses.
            var eval = base.IsAllowedPasteTarget(e);

            if (!eval)
            {
                var browseControl = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollArea), false) as MMScrollArea;
                // The name match is exact and case-sensitive, so any other scroll area is still
                // refused.
                eval = browseControl != null && String.Equals(browseControl.Name, "grdVary");
            }

            return eval;
        }
    }
}
