/*
 * Backs the second search tab with the same pattern as the first. Statically registered properties
 * are read through GetValue. A collection over MAXITER_X takes its selection from the "mode"
 * parameter, and three plain variables point at Input entries. None of them has an enable
 * condition, and the reset command sends null to the three plain variables only.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

    public class MMEOConv_XSLAdv_Searc2_ViewModel : MMTabPageViewModel
    {
        private ICommand _CmdReset_Command;

        public ICommand CmdReset_Command
        {
            get
            {
                // Built on first read and reused afterwards, so bindings that read the property
                // repeatedly share one command.
                if (_CmdReset_Command == null)
                {
                    _CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
                }
                return _CmdReset_Command;
            }
        }

        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMAdvCombo1_var2),
        typeof(MMEOConv_XSLAdv_Searc2_ViewModel),
        new CxvParameterProperty()
        {
            Parameter = "mode"
        });

        public object MMAdvCombo1_var2
        {
            get
            {
                return GetValue(MMAdvCombo1_var2_Property);
            }
        }

        /// <summary>
        /// Same MAXITER_X collection and "mode" selection as the Searc1 view model, except that its
        /// entered path is "ENTXSLP3" rather than "ENTXSLP2".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMAdvCombo1_var1),
        typeof(MMEOConv_XSLAdv_Searc2_ViewModel),
        new CxvAdvCollectionProperty()
        {
            DataPath = "@main.Input.MAXITER_X",
            SelectedItemBinding = "MMAdvCombo1_var2.Value",
            EnteredPaths =
                {
                    "ENTXSLP3"
                }
        });

        public object MMAdvCombo1_var1
        {
            get
            {
                return GetValue(MMAdvCombo1_var1_Property);
            }
        }

        /// <summary>
        /// MAXIMPITER, TEMPBNDPERT and GLOBALOPTIM are all declared without IsEnabledCondition,
        /// unlike three of the entries on the first search tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox6_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMSpinBox6_var1),
        typeof(MMEOConv_XSLAdv_Searc2_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.MAXIMPITER.@mode"
        });

        public object MMSpinBox6_var1
        {
            get
            {
                return GetValue(MMSpinBox6_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMLBUText3_var1),
        typeof(MMEOConv_XSLAdv_Searc2_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.TEMPBNDPERT.@mode"
        });

        public object MMLBUText3_var1
        {
            get
            {
                return GetValue(MMLBUText3_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMSpinBox4_var1),
        typeof(MMEOConv_XSLAdv_Searc2_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.GLOBALOPTIM.@mode"
        });

        public object MMSpinBox4_var1
        {
            get
            {
                return GetValue(MMSpinBox4_var1_Property);
            }
        }

        /// <summary>
        /// Resets in the reverse of declaration order; each string must be a registered property
        /// name plus ".Value", and the collection pair is left untouched, as on the first tab.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            ResolveUpdateViewPropertyPath("MMSpinBox4_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox6_var1.Value", null);
        }
    }
}
