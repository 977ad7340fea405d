/*
 * Calculator input-definition tab page that binds to its view model, refreshes the define grid
 * when resized, and adjusts where variable data may be pasted. Ribbon copy and paste go to the
 * view model when one is set, and to the base page otherwise.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Infragistics.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    [ProgId("MMCalcul.MMCalcul_Input_Define")]
    public partial class MMCalcul_Input_Define : MMTabPagePastable
    {
        public MMCalcul_Input_Define()
            : base()
        {
            this.ViewModelType = typeof(MMCalcul_Input_Define_ViewModel);
            this.InitializeComponent();
            this.SizeChanged += MMCalcul_Input_Define_SizeChanged;
        }

        void MMCalcul_Input_Define_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Each size change invalidates the grid's data so it is rebuilt for the new size.
            grdDefine.InvalidateGridData();
        }

        protected override void OnPreviewVariableDataPaste(IEnumerable<string> paths, RoutedEventArgs e)
        {
			bool allowVariablepaste = true;

			// Walk up from the element where the paste started to the nearest browse editor; a
			// paste inside the one named txtOpenVariable never reaches the base handler.
			MMEOBrowseEditor mmB = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMEOBrowseEditor), false) as MMEOBrowseEditor;
			if (mmB != null && mmB.Name == "txtOpenVariable")
			{
				allowVariablepaste = false;
			}

			if (allowVariablepaste)
			{
				base.OnPreviewVariableDataPaste (paths, e);
			}
        }

        protected override bool IsAllowedPasteTarget(DragEventArgs e)
        {
            // The base rules decide first; only when they refuse is a drop allowed anyway if it
            // lands inside the scroll area named grdDefine.
            bool pasteAllowed = base.IsAllowedPasteTarget(e);

            if (pasteAllowed == false)
            {
                MMScrollArea mmB = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollArea), false) as MMScrollArea;
                pasteAllowed = mmB != null && string.Equals(mmB.Name, "grdDefine");
            }
            return pasteAllowed;
        }

        #region Ribbon Actions
        public override bool OnRibbonCopy()
        {
            // With a view model present, the copy command runs and true is reported, so the base
            // copy is bypassed.
            if (this.ViewModel != null)
            {
                (this.ViewModel as MMCalcul_Input_Define_ViewModel).cmdCopy_Command.Execute(null);
                return true;
            }
            return base.OnRibbonCopy();
        }

        public override bool OnRibbonCanPaste()
        {
            if (this.ViewModel != null)
            {
                return (this.ViewModel as MMCalcul_Input_Define_ViewModel).cmdPaste_Command.CanExecute(null);
            }
            return base.OnRibbonCanPaste();
        }

        public override bool OnRibbonPaste()
        {
            if (this.ViewModel != null)
            {
                // The paste result is whatever the view model's ExecutePaste reports.
                return (this.ViewModel as MMCalcul_Input_Define_ViewModel).ExecutePaste();
            }
            return base.OnRibbonPaste();
        }
        #endregion
    }
}
