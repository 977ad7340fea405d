/*
 * Tab page for the sensitivity input definition. It hands ribbon copy, paste and can-paste
 * requests to its view model when one is attached, and falls back to the base page otherwise. It
 * also accepts drops onto a scroll area named grdDefine as paste targets.
 */
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows;

using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
	[ProgId("MMSensitivity.MMSensitivi_Input_Define")]
	public partial class MMSensitivi_Input_Define : MMTabPagePastable
	{
        public MMSensitivi_Input_Define()
        {
            ViewModelType = typeof(MMSensitivi_Input_Define_ViewModel);
            InitializeComponent();
        }
        
        /// <summary>
        /// A drop is pastable if the base page allows it. Failing that, it is pastable if the
        /// source sits inside an MMScrollArea whose Name is exactly grdDefine; any other area name
        /// rejects it.
        /// </summary>
        protected override bool IsAllowedPasteTarget(DragEventArgs e)
        {
            //access tohis pastebale target
            bool isPastable = base.IsAllowedPasteTarget(e);
            if (!isPastable)
            {
                MMScrollArea area = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollArea), false) as MMScrollArea;
                isPastable = (area != null) && (area.Name == "grdDefine");
            }
            return isPastable;
        }
        public override bool OnRibbonCopy()
        {
            if (ViewModel != null)
            {
                // The cast relies on ViewModel being the type set in the constructor.
                var viewModel = ViewModel as MMSensitivi_Input_Define_ViewModel;
                viewModel.cmdCopy_Command.Execute(null);
                // Reports the copy as handled without checking the command's outcome.
                return true;
            }
            return base.OnRibbonCopy();
        }

        public override bool OnRibbonCanPaste()
        {
            if (ViewModel != null)
            {
                var viewModel = ViewModel as MMSensitivi_Input_Define_ViewModel;
                return viewModel.cmdPaste_Command.CanExecute(null);
            }
            return base.OnRibbonCanPaste();
        }
        public override bool OnRibbonPaste()
        {
            if (ViewModel != null)
            {
                var viewModel = ViewModel as MMSensitivi_Input_Define_ViewModel;
                return viewModel.ExecutePaste();
            }
            return base.OnRibbonPaste();
        }
    }
}
