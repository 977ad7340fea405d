/*
 * Defines a pastable tab page for the data-fit vary input. Its constructor sets the view model
 * type. It also lets drag-and-drop paste land on the scroll area named grdVary. Ribbon copy,
 * can-paste and paste requests go to the view model, and the base behaviour is used when no view
 * model is attached.
 */
using BelneLia.LanroVex.MMControls;
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Windows.Markup;


namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
    [ProgId("MMDataFit.MMDataFit_Input_Vary")]
    public partial class MMDataFit_Input_Vary : MMTabPagePastable
    {

        #region
        public MMDataFit_Input_Vary()
            : base()
        {
            ViewModelType = typeof(MMDataFit_Input_Vary_ViewModel);
            InitializeComponent();
        }
        #endregion
        #region Drag Drop Support
        protected override bool IsAllowedPasteTarget(DragEventArgs e)
        {
            var allowed = base.IsAllowedPasteTarget(e);
            if (allowed == false)
            {
                // When the base rejects the drop, walk up from the element under the pointer to
                // the nearest MMScrollArea ancestor. The name comparison is exact and
                // case-sensitive, so only an area named grdVary accepts.
                MMScrollArea area = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollArea), false) as MMScrollArea;
                allowed = area != null && string.Equals(area.Name, "grdVary");
            }
            return allowed;
        }
        #endregion
        #region Command Overrides
        public override bool OnRibbonCopy()
        {
            if (ViewModel != null)
            {
                (ViewModel as MMDataFit_Input_Vary_ViewModel).cmdCopy_Command.Execute(null);
                // Copy is reported as handled once the command has run, without first asking its
                // CanExecute.
                return true;
            }
            return base.OnRibbonCopy();
        }
        public override bool OnRibbonCanPaste()
        {
            if (ViewModel != null)
            {
                return (ViewModel as MMDataFit_Input_Vary_ViewModel).cmdPaste_Command.CanExecute(null);
            }
            return base.OnRibbonCanPaste();
        }
        public override bool OnRibbonPaste()
        {
            if (ViewModel != null)
            {
                // Paste calls ExecutePaste directly rather than going through the paste command,
                // and the ribbon receives its result.
                return (ViewModel as MMDataFit_Input_Vary_ViewModel).ExecutePaste();
            }
            return base.OnRibbonPaste();
        }
        #endregion
    }
}
