/*
 * Defines an efficiency tab for the batch separation block. Its view model binds three values
 * under @main.CC Nodes and combines them into one tab state. On each display update it checks the
 * CONFG8 value and closes the hosting screen control whenever that value is not true.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public class MMBatchSep_Effici_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration STGEF_Property = CxvPropertyDeclaration.Register("STGEF", typeof(MMBatchSep_Effici_ViewModel), new CxvVariableProperty
        {            
            DataPath = "@main.CC Nodes.STGEF"
        });

        public object STGEF
        {
            get { return GetValue(STGEF_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTEFF_Property = CxvPropertyDeclaration.Register("ENTEFF", typeof(MMBatchSep_Effici_ViewModel), new CxvVariableProperty
        {            
            DataPath = "@main.CC Nodes.ENTEFF"
        });

        public object ENTEFF
        {
            get { return GetValue(ENTEFF_Property); }
        }

        public static readonly CxvPropertyDeclaration CONFG8_Property = CxvPropertyDeclaration.Register("CONFG8", typeof(MMBatchSep_Effici_ViewModel), new CxvVariableProperty
        {            
            DataPath = "@main.CC Nodes.CONFG8"
        });

        public object CONFG8
        {
            get { return GetValue(CONFG8_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchSep_Effici_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@STGEF" },
            EnteredDataPaths = { "@ENTEFF" },
            AccessibleDataPaths = { "@CONFG8" }
        });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        protected override void OnViewUpdateDisplayEvent()
        {
            // Reads CONFG8 straight from its path with the "value" attribute. A null or
            // unconvertible result counts as false, so the host control closes in that case too.
            if(CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.CC Nodes.CONFG8", "value")).GetValueOrDefault(false) == false)
            {
                // If View is not an MMTabTemplate, the cast yields null and the null-conditional
                // call below does nothing.
                MMTabTemplate _view = View as MMTabTemplate;
                _view?.CloseHostScreenControl();
            }
            // The base handler runs in both branches, after any close request.
            base.OnViewUpdateDisplayEvent();
        }
    }

    [ProgId("MMBatchSep.MMBatchSep_Effici")]
    public partial class MMBatchSep_Effici : BatchSepFlowsheetTemplate
    {
        public MMBatchSep_Effici()
        {
            ViewModelType = typeof(MMBatchSep_Effici_ViewModel);
            InitializeComponent();
        }
    }
}
