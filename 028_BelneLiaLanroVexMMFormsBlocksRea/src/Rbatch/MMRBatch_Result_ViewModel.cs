/*
 * Backs a tabbed result template that reads two output nodes, POLCSDX and DPN, plus a parameter
 * named CSDView. The two tab declarations reference the output variables by registered name with
 * an @ prefix as accessible paths and list no entered paths. Each instance property reads through
 * GetValue and has no setter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    //<summary> MMRBatch_Result_ViewModel </summary>
    public class MMRBatch_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Access a CxvPropertyDescriptor variable object (POLCSDX)
        /// </summary>
        public static readonly CxvPropertyDeclaration DistribAccess_Property = CxvPropertyDeclaration.Register("DistribAccess", typeof(MMRBatch_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.POLCSDX" });

        public object DistribAccess
        {
            get { return GetValue(DistribAccess_Property); }
        }


        /// <summary>
        /// Property (CSDView)
        /// </summary>
        public static readonly CxvPropertyDeclaration CSDView_Property = CxvPropertyDeclaration.Register("CSDView", typeof(MMRBatch_Result_ViewModel), new CxvParameterProperty() { Parameter = "CSDView" });

        /// <summary>
        /// Unlike the other declarations here, this one takes its value from a parameter rather
        /// than a data path, and no tab in this class refers to it.
        /// </summary>
        public object CSDView
        {
            get { return GetValue(CSDView_Property); }
        }


        /// <summary>
        /// Access a CxvPropertyDescriptor variable object (DPN)
        /// </summary>
        public static readonly CxvPropertyDeclaration AttrAccess_Property = CxvPropertyDeclaration.Register("AttrAccess", typeof(MMRBatch_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.DPN" });

        public object AttrAccess
        {
            get { return GetValue(AttrAccess_Property); }
        }



        /// <summary>
        /// Tab object (tab2_var)
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRBatch_Result_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = {"@DistribAccess"}
        });


        /// <summary>
        /// Only tabs 2 and 3 are declared in this class, and each lists one accessible path.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }


        /// <summary>
        /// Tab object (tab3_var)
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRBatch_Result_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = {"@AttrAccess"}
        });


        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
    }
}
