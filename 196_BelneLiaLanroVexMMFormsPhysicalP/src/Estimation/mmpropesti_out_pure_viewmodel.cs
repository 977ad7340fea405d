/*
 * Backs a page that lists estimated parameters for one component at a time, chosen through the
 * choice parameter. A collection property over the COMPID output lets the user pick a component,
 * with its selection bound to the value of the choice parameter property, and a label shows the
 * chosen COMPID entry. The grid gets one row per child of the PARANAME entry for that choice, and
 * each row reads the parameter name, estimated value, unit, method and property name at the same
 * choice and row key. On the initial update the first COMPID child id becomes the choice.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.ComponentModel;
using System.Dynamic;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation {
    public class MMPropEsti_Out_Pure_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// Exposes the choice parameter so the collection property below can bind its selected item
        /// to mbComponentID_var1.Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration mbComponentID_var1_Property =
            CxvPropertyDeclaration.Register("mbComponentID_var1", typeof(MMPropEsti_Out_Pure_ViewModel), new CxvParameterProperty() { Parameter = "choice" });
        public object mbComponentID_var1 {
            get { return GetValue(mbComponentID_var1_Property); }
        }
        /// <summary>
        /// Offers the children of COMPID as options, with the CreateNewPrompt text paired with a
        /// resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration mbComponentID_var2_Property =
            CxvPropertyDeclaration.Register("mbComponentID_var2", typeof(MMPropEsti_Out_Pure_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Estimate.Output.COMPID", SelectedItemBinding = "mbComponentID_var1.Value", CreateNewPrompt = "Component:", CreateNewPromptResourceKey = "MMPropEsti_Out_Pure_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_" });
        public object mbComponentID_var2 {
            get { return GetValue(mbComponentID_var2_Property); }
        }
        /// <summary>
        /// Assigned in the static constructor together with its row basis.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPure_GridData_Property;
        public object grdPure_GridData {
            get { return GetValue(grdPure_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPropEsti_Out_Pure_ViewModel), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.COMPID.@choice", DisplayedCase = CxsDisplayedCase.Initcap });
        public object MMLBUText1_var1 {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        public class grdPure_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration txtParamName_var1_Property =
                CxvPropertyDeclaration.Register("txtParamName_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.PARANAME.@choice.@y", DisplayedCase = CxsDisplayedCase.Initcap });
            public object txtParamName_var1 {
                get { return GetValue(txtParamName_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtEstValue_var1_Property =
                CxvPropertyDeclaration.Register("txtEstValue_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.ESTVALUE.@choice.@y" });
            public object txtEstValue_var1 {
                get { return GetValue(txtEstValue_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtUnits_var1_Property =
                CxvPropertyDeclaration.Register("txtUnits_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.VAR_UNIT.@choice.@y", DisplayedCase = CxsDisplayedCase.Initcap });
            public object txtUnits_var1 {
                get { return GetValue(txtUnits_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtMethod_var1_Property =
                CxvPropertyDeclaration.Register("txtMethod_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.ESTMETHOD2.@choice.@y", DisplayedCase = CxsDisplayedCase.Initcap });
            public object txtMethod_var1 {
                get { return GetValue(txtMethod_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration txtPropname_var1_Property =
                CxvPropertyDeclaration.Register("txtPropname_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Estimate.Output.PROPNAME.@choice.@y", DisplayedCase = CxsDisplayedCase.Initcap });
            public object txtPropname_var1 {
                get { return GetValue(txtPropname_var1_Property); }
            }
        }
        /// <summary>
        /// Runs the base update first, and only on the initial update chooses a starting component.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if(IsInitialUpdate)
            {
                // Reads the child ids of COMPID as an options collection; when it is null or empty
                // nothing is selected here and choice keeps its existing value.
                var componentsIds = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Estimate.Output.COMPID", "child_ids"));
                if(componentsIds != null && componentsIds.Count > 0)
                {
                    // Picks the first id, so the page opens on the first listed component, and
                    // later updates leave the chosen component alone.
                    ResolveUpdateParameter("choice", componentsIds[0]);
                }
            }
        }
        static MMPropEsti_Out_Pure_ViewModel() {
            var grdPure_GridData_Property_CxvVectorProperty = new CxvVectorProperty() {
                ItemType = typeof(grdPure_GridData_ItemTemplate)
            };
            // Rows follow the children of the PARANAME entry for the chosen component, keyed by
            // child id under the name y used in the item template paths.
            grdPure_GridData_Property_CxvVectorProperty.IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Estimate.Output.PARANAME.@choice", UseChildId = true, Name = "y" }
            ;
            grdPure_GridData_Property = CxvPropertyDeclaration.Register("grdPure_GridData", typeof(MMPropEsti_Out_Pure_ViewModel), grdPure_GridData_Property_CxvVectorProperty);
        }
    }
}
