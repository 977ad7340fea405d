/*
 * Connects the design-spec input definition tab page to ribbon copy and paste. Each ribbon handler
 * forwards to the page's view model when one is attached and falls back to the base tab page
 * otherwise. Drops the base check refuses are still accepted when they land inside the scroll area
 * named grdDefine.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    /// <summary>
    /// Interaction logic for MMDesignSpe_Input_Define.xaml
    /// </summary>
    [ProgIdAttribute("MMDesignSpec.MMDesignSpe_Input_Define")]
    public partial class MMDesignSpe_Input_Define : MMTabPagePastable
    {
        public MMDesignSpe_Input_Define()
        {
            this.ViewModelType = typeof(MMDesignSpe_Input_Define_ViewModel);
            this.InitializeComponent();
        }

        protected override bool IsAllowedPasteTarget(DragEventArgs e)
        {
            bool isAllowedPasteTarget = base.IsAllowedPasteTarget(e);
            if (!isAllowedPasteTarget)
            {
                // Looks through the drop source's ancestors for the nearest MMScrollArea. Only the
                // one named grdDefine makes the page a paste target.
                MMScrollArea sa = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(MMScrollArea), false) as MMScrollArea;
                isAllowedPasteTarget = (sa != null) && String.Equals(sa.Name, "grdDefine");
            }
            return isAllowedPasteTarget;
        }

        public override bool OnRibbonCopy()
        {
            if (this.ViewModel != null)
            {
                (this.ViewModel as MMDesignSpe_Input_Define_ViewModel).cmdCopy_Command.Execute(null);
                // Copy counts as handled once the command has run. The base handler is used only
                // when no view model is attached.
                return true;
            }
            return base.OnRibbonCopy();
        }

        public override bool OnRibbonCanPaste()
        {
            if (this.ViewModel !=null)
            {
                // The ribbon's paste state comes from CanExecute on the view model's paste
                // command, called with no parameter.
                return (this.ViewModel as MMDesignSpe_Input_Define_ViewModel).cmdPaste_Command.CanExecute(null);
            }
            return base.OnRibbonCanPaste();
        }
        public override bool OnRibbonPaste()
        {
            if (this.ViewModel != null)
            {
                // Unlike copy, the result here is whatever ExecutePaste returns.
                return (this.ViewModel as MMDesignSpe_Input_Define_ViewModel).ExecutePaste();
            }
            return base.OnRibbonPaste();
        }
    }
}
