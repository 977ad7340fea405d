/*
 * Declares the bindings for a tab with a count spinner and a grid of per-row label and unit
 * entries. The spinner is bound to @main.Input.NUSER_PROF, and grid rows take their index from the
 * "row" parameter. When the spinner's Value changes, the override converts it to an integer, turns
 * a missing or negative result into zero, and passes it as the new "row" parameter value. The base
 * handling then runs for every change, including this one.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    public class MMRBatch_User_Variab_ViewModel : MMTabPageViewModel
    {
        public object spnNUserProf_nuser { get { return GetValue(spnNUserProf_nuser_Property); } }
        public static readonly CxvPropertyDeclaration spnNUserProf_nuser_Property = CxvPropertyDeclaration.Register("spnNUserProf_nuser", typeof(MMRBatch_User_Variab_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NUSER_PROF" });
        public object grdUserProf_GridData { get { return GetValue(grdUserProf_GridData_Property); } }
        /// <summary>
        /// Each grid item is a grdUserProf_GridData_ItemTemplate instance, and IndexBasis ties the
        /// rows to the "row" parameter that OnSubPropertyDataChanged updates.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdUserProf_GridData_Property = CxvPropertyDeclaration.Register("grdUserProf_GridData", typeof(MMRBatch_User_Variab_ViewModel), new CxvVectorProperty { ItemType = typeof(grdUserProf_GridData_ItemTemplate), IndexBasis = new CxvParameterIndexBasis { Parameter = "row" } });
        public class grdUserProf_GridData_ItemTemplate : MMViewModel
        {
            public object spnVarNo_elemno { get { return GetValue(spnVarNo_elemno_Property); } }
            /// <summary>
            /// Uses the same USER_LABEL path as txtLabel_userlabel, but exposes it as a real array
            /// instead of showing it as lower-case text.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnVarNo_elemno_Property = CxvPropertyDeclaration.Register("spnVarNo_elemno", typeof(grdUserProf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_LABEL.@row", ExposeAs = CxvVariableTypeCode.RealArray });

            public object txtLabel_userlabel { get { return GetValue(txtLabel_userlabel_Property); } }
            public static readonly CxvPropertyDeclaration txtLabel_userlabel_Property = CxvPropertyDeclaration.Register("txtLabel_userlabel", typeof(grdUserProf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.USER_LABEL.@row", DisplayedCase = CxsDisplayedCase.Lower });

            public object txtUnitLabel_unitlabel { get { return GetValue(txtUnitLabel_unitlabel_Property); } }
            public static readonly CxvPropertyDeclaration txtUnitLabel_unitlabel_Property = CxvPropertyDeclaration.Register("txtUnitLabel_unitlabel", typeof(grdUserProf_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.UNIT_LABEL.@row", DisplayedCase = CxsDisplayedCase.Lower });
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only a change to the spinner's Value sub-property updates the row parameter; other
            // changes go straight to the base handler.
            if (pd.Name == "spnNUserProf_nuser" && subPropertyName == "Value")
            {
                CxvVariableData nUserData = spnNUserProf_nuser as CxvVariableData;
                if (nUserData != null)
                {
                    var value = CxsConverter.ValueToInt32(nUserData.Value);
                    int newRow = 0;
                    // A null conversion or a negative count leaves newRow at 0, so -3 gives 0 and
                    // 5 gives 5.
                    if (value.HasValue && value.Value >= 0)
                    {
                        newRow = value.Value;
                    }
#pragma warning disable CS0612 // Type or member is obsolete
                    ResolveUpdateParameter("row", newRow);
#pragma warning restore CS0612 // Type or member is obsolete
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
