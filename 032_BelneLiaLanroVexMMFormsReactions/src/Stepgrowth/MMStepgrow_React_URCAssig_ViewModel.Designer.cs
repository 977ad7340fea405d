namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMStepgrow_React_URCAssig_ViewModel : MMTabPageViewModel
    {
        #region Variable Definitions

        #region Property Declarations
        public static readonly CxvPropertyDeclaration grdAssignRC_GridData_Property = CxvPropertyDeclaration.Register("grdAssignRC_GridData", typeof(MMStepgrow_React_URCAssig_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdAssignRC_GridData_ItemTemplate), 
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "Row", 
                DataPath = "@main.Input.ACTIVITY", 
                UseChildId = true, 
                ProxyRow = false
            }
        });

        #endregion
        #endregion
        #region Properties
        public object grdAssignRC_GridData { get { return GetValue(grdAssignRC_GridData_Property); } }

        #endregion
        #region Methods

        #region Item Templates
        public class grdAssignRC_GridData_ItemTemplate : MMViewModel
        {
            #region Property Declarations
            public static readonly CxvPropertyDeclaration grdRcSetU_NumCol_Property = CxvPropertyDeclaration.Register("grdRcSetU_NumCol", typeof(grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.RC_SETSU.@Row" });
            public static readonly CxvPropertyDeclaration grdRcSetU_Col_Property = CxvPropertyDeclaration.Register("grdRcSetU_Col", typeof(grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "Col" });
            public static readonly CxvPropertyDeclaration grdRcSetU_NumGCol_Property = CxvPropertyDeclaration.Register("grdRcSetU_NumGCol", typeof(grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "NumGCol" });
            public static readonly CxvPropertyDeclaration MMTextBox1_Activity_Property = CxvPropertyDeclaration.Register("MMTextBox1_Activity", typeof(grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.ACTIVITY.@Row" });
            public static readonly CxvPropertyDeclaration txtRxnNo_var1_Property = CxvPropertyDeclaration.Register("txtRxnNo_var1", typeof(grdAssignRC_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.ACTIVITY.@Row" });
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdAssignRC_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(grdAssignRC_GridData_ItemTemplate_inner_ItemTemplate), 
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "Col", 
                    DataPath = "@main.Input.RC_SETSU.@Row", 
                    UseChildId = true, 
                    ProxyRow = true
                }
            });

            #endregion
            #region Properties
            public object grdRcSetU_NumCol { get { return GetValue(grdRcSetU_NumCol_Property); } }
            public object grdRcSetU_Col { get { return GetValue(grdRcSetU_Col_Property); } }
            public object grdRcSetU_NumGCol { get { return GetValue(grdRcSetU_NumGCol_Property); } }
            public object MMTextBox1_Activity { get { return GetValue(MMTextBox1_Activity_Property); } }
            public object txtRxnNo_var1 { get { return GetValue(txtRxnNo_var1_Property); } }
            public object inner { get { return GetValue(inner_Property); } }

            #endregion
        }

        public class grdAssignRC_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            #region Property Declarations
            public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register("txtBK1_var1", typeof(grdAssignRC_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.RC_SETSU.@Row.@Col" });

            #endregion
            #region Properties
            public object txtBK1_var1 { get { return GetValue(txtBK1_var1_Property); } }

            #endregion
        }

        #endregion
        #endregion
    }
}
