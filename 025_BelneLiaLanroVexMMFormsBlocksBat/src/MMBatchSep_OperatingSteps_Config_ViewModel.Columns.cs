using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public partial class MMBatchSep_OperatingSteps_Config_ViewModel
    {
        /// <summary>
        /// The columns of one process variable row of the stop criteria grid; the static
        /// constructor registers them.
        /// </summary>
        public partial class grdProcessVariable_Data_ItemTemplate
        {
            public static readonly CxvPropertyDeclaration txtNamePV_var1_Property;

            public object txtNamePV_var1 { get { return GetValue(txtNamePV_var1_Property); } }

            public static readonly CxvPropertyDeclaration StopLocation_MultiMap_Property;

            public object StopLocation_MultiMap { get { return GetValue(StopLocation_MultiMap_Property); } }

            public static readonly CxvPropertyDeclaration ReceiverStageNo_var1_Property;

            public object ReceiverStageNo_var1 { get { return GetValue(ReceiverStageNo_var1_Property); } }

            public static readonly CxvPropertyDeclaration ProcessVariable_MultiMap_Property;

            public object ProcessVariable_MultiMap { get { return GetValue(ProcessVariable_MultiMap_Property); } }

            public static readonly CxvPropertyDeclaration Component_var1_Property;

            public object Component_var1 { get { return GetValue(Component_var1_Property); } }

            public static readonly CxvPropertyDeclaration TriggerValue_var1_Property;

            public object TriggerValue_var1 { get { return GetValue(TriggerValue_var1_Property); } }

            public static readonly CxvPropertyDeclaration ApproachFrom_var1_Property;

            public object ApproachFrom_var1 { get { return GetValue(ApproachFrom_var1_Property); } }

            public static readonly CxvPropertyDeclaration cmdDeletePV_var_Property;

            public object cmdDeletePV_var { get { return GetValue(cmdDeletePV_var_Property); } }
        }
    }
}
