/*
 * Backs the temperature estimate tab. It has a field with units for the first child of
 * @main.Input.TEMP_EST, a grid with one row per y index under TEMP_EST.@id, and a command that
 * opens the shared generate-estimates form with only TEMP set to YES. When the field's Units
 * change, the handler compares the unit shown in the view with the uom held in the data. If they
 * differ, it writes the data's uom back so that the view keeps matching the data.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Estima_Temper_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Cached after first use so that all bindings share one command.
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
        /// Unlike the composition page, this does not reset any grid before opening the form.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
            // Open Temperature box
            DisplayFormEventArgs args = new DisplayFormEventArgs()
            {
                FormType = typeof(MMMultifrac_Estima_Genera),
                LegacyFlags = 0,
                HelpId = 592,
                HelpFile = "Multifrac.hlp",
                ShowPrompts = false,
                ShortName = Resources.MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results,
            };

            args.Parameters.Add("TEMP", "YES");
            args.Parameters.Add("FRAC", "NO");
            args.Parameters.Add("FLOW", "NO");
            args.Parameters.Add("DIGITS", "NO");
            args.Parameters.Add("UPDATE", "CUSTOM");

            DisplayForm(args);
        }
        /// <summary>
        /// Bound to the first child of TEMP_EST. Its Units sub-property is what
        /// OnSubPropertyDataChanged watches.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTemp_Est_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_Est_var1", typeof(MMMultifrac_Estima_Temper_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TEMP_EST.#0" });
        public object lbtuTemp_Est_var1
        {
            get
            {
                return GetValue(lbtuTemp_Est_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration grdTemperature_GridData_Property = CxvPropertyDeclaration.Register("grdTemperature_GridData", typeof(MMMultifrac_Estima_Temper_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdTemperature_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.TEMP_EST.@id", UseChildId = false } });
        public object grdTemperature_GridData
        {
            get
            {
                return GetValue(grdTemperature_GridData_Property);
            }
        }

        /// <summary>
        /// Base handling runs first. After that, only a Units change on lbtuTemp_Est_var1 is acted
        /// on.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd == lbtuTemp_Est_var1_Property)
            {
                if (subPropertyName == "Units")
                {
                    string temp_uom_selected = CxsConverter.ValueToString(this.ResolveViewPropertyPath("lbtuTemp_Est_var1.Units"));
                    // The data's unit is read as uom under TEMP_EST.@id, not under the first child
                    // that the field is bound to.
                    string temp_uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.TEMP_EST.@id", "uom"));

                    // An empty value on either side leaves the view alone. Otherwise a differing
                    // view unit is overwritten: a view showing unit A while the data holds unit B
                    // ends up showing B. If this write raises the handler again, the units then
                    // match, so nothing further is written.
                    if (!String.IsNullOrEmpty(temp_uom_selected) &&
                        !String.IsNullOrEmpty(temp_uom) && (temp_uom_selected != temp_uom))
                    {
                        ResolveUpdateViewPropertyPath("lbtuTemp_Est_var1.Units", temp_uom);
                    }
                }
            }
        }
        #region Nested type: grdTemperature_GridData_ItemTemplate

        public class grdTemperature_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtTemp_Est_var1_Property = CxvPropertyDeclaration.Register("txtTemp_Est_var1", typeof(grdTemperature_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.TEMP_EST.@id.@y" });
            public object txtTemp_Est_var1
            {
                get
                {
                    return GetValue(txtTemp_Est_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration spnTemp_Est_var1_Property = CxvPropertyDeclaration.Register("spnTemp_Est_var1", typeof(grdTemperature_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.TEMP_EST.@id.@y" });
            public object spnTemp_Est_var1
            {
                get
                {
                    return GetValue(spnTemp_Est_var1_Property);
                }
            }
        }
        #endregion
    }
}
