/*
 * Backs the liquid composition estimate tab, which has a grid whose rows and columns are both
 * sized from children under @main.Input.X_EST.@id, and a command that opens the shared
 * generate-estimates form. The row vector binds one item per y index. Each row holds an integer
 * spinner and an inner vector of cells, one per x index, while a separate header vector gives the
 * column labels from the first child. Row and cell templates substitute the y and x names declared
 * in those index bases into their data paths, so the names must stay in step.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Estima_LiqCom_ViewModel : MMTabPageViewModel
    {
        #region Properties

        public static readonly CxvPropertyDeclaration grdLiquid_Comp_GridData_Property = CxvPropertyDeclaration.Register("grdLiquid_Comp_GridData", typeof(MMMultifrac_Estima_LiqCom_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdLiquid_Comp_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.X_EST.@id", UseChildId = false } });
        public object grdLiquid_Comp_GridData
        {
            get
            {
                return GetValue(grdLiquid_Comp_GridData_Property);
            }
        }
        public static readonly CxvPropertyDeclaration grdLiquid_comp_GridHeader_Property = CxvPropertyDeclaration.Register("grdLiquid_comp_GridHeader", typeof(MMMultifrac_Estima_LiqCom_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdLiquid_comp_HeaderTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.X_EST.@id.#0", UseChildId = false } });
        public object grdLiquid_comp_GridHeader
        {
            get
            {
                return GetValue(grdLiquid_comp_GridHeader_Property);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Created on first access and then cached, so every binding gets the same command
        /// instance.
        /// </summary>
        public ICommand cmdGenerate_Command
        {
            get
            {
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
                }
                return _cmdGenerate_Command;
            }
        }

        private ICommand _cmdGenerate_Command;

        /// <summary>
        /// Resets the grid layout only when the attached view is the liquid composition page, then
        /// opens the generate form.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
            if (this.View is MMMultifrac_Estima_LiqCom view)
            {
                view.grdLiquid_Comp.ResetLayout();
            }

            // Open COM box
            DisplayFormEventArgs args = new DisplayFormEventArgs()
            {
                FormType = typeof(MMMultifrac_Estima_Genera),
                LegacyFlags = 0,
                HelpId = 592,
                HelpFile = "Multifrac.hlp",
                ShowPrompts = false,
                ShortName = Resources.MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results,
            };

            // Only FRAC is YES here. The temperature page sends the same keys with TEMP as YES
            // instead, and both send UPDATE as CUSTOM.
            args.Parameters.Add("TEMP", "NO");
            args.Parameters.Add("FRAC", "YES");
            args.Parameters.Add("FLOW", "NO");
            args.Parameters.Add("DIGITS", "NO");
            args.Parameters.Add("UPDATE", "CUSTOM");

            DisplayForm(args);
        }
        #endregion

        #region Nested type: grdLiquid_Comp_GridData_ItemTemplate

        public class grdLiquid_Comp_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration spnX_EST_var1_Property = CxvPropertyDeclaration.Register("spnX_EST_var1", typeof(grdLiquid_Comp_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.X_EST.@id.@y" });
            public object spnX_EST_var1
            {
                get
                {
                    return GetValue(spnX_EST_var1_Property);
                }
            }
            /// <summary>
            /// Repeats the header's x basis over #0, so each row gets the same column count as the
            /// header.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdLiquid_Comp_GridData_ItemTemplate), new CxvVectorProperty() { ItemType = typeof(grdLiquid_Comp_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.X_EST.@id.#0", UseChildId = false } });
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        #endregion

        #region Nested type: grdLiquid_Comp_GridData_ItemTemplate_inner_ItemTemplate

        public class grdLiquid_Comp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Takes its value from the x index parameter rather than from a data path, so it holds
            /// the current column index.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboX_EST_var1_Property = CxvPropertyDeclaration.Register("cboX_EST_var1", typeof(grdLiquid_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "x" });
            public object cboX_EST_var1
            {
                get
                {
                    return GetValue(cboX_EST_var1_Property);
                }
            }

            /// <summary>
            /// Binds the cell at row y and column x. Both indices come from the enclosing vectors,
            /// so this path only resolves inside a row's inner vector.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX_EST_var1_Property = CxvPropertyDeclaration.Register("txtX_EST_var1", typeof(grdLiquid_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.X_EST.@id.@y.@x" });
            public object txtX_EST_var1
            {
                get
                {
                    return GetValue(txtX_EST_var1_Property);
                }
            }
        }
        #endregion

        #region Nested type: grdLiquid_comp_HeaderTemplate

        public class grdLiquid_comp_HeaderTemplate : MMViewModel
        {
            /// <summary>
            /// Reads entry x of the first child as an integer for the column heading.
            /// </summary>
            public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(grdLiquid_comp_HeaderTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.X_EST.@id.#0.@x" });
            public object var1
            {
                get
                {
                    return GetValue(var1_Property);
                }
            }
        }
        #endregion
    }
}
