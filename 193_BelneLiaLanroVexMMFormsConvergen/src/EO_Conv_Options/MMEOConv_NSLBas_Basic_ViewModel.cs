/*
 * Backs a tab page whose read-only properties each return, through GetValue, the value held by a
 * CxvPropertyDeclaration registered below. A combo collection over MAXIT_N writes its selected
 * item into the "mode" parameter property. The spin-box and text entries read paths under MAXBND,
 * MAXDIV, MAXIT_N, TOLV and TOLF, and each of those paths ends in the segment @mode. A lazily
 * created reset command writes null to those five entries' Value paths and leaves the combo
 * properties alone.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    public class MMEOConv_NSLBas_Basic_ViewModel : MMTabPageViewModel
    {
        #region Command

        /// <summary>
        /// Built on the first read of CmdReset_Command and reused afterwards, so every binding that
        /// reads the property gets the same command instance.
        /// </summary>
        private ICommand _CmdReset_Command;
        public ICommand CmdReset_Command
        {
            get
            {
                if (_CmdReset_Command == null)
                {
                    _CmdReset_Command = new CxvDelegateCommand<object>(this.CmdReset_CommandExecute);
                }
                return _CmdReset_Command;
            }
        }

        #endregion

        #region Property
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var2", typeof(MMEOConv_NSLBas_Basic_ViewModel),
            new CxvParameterProperty {
                Parameter = "mode",
            });

        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        /// <summary>
        /// Collection over MAXIT_N whose selection is written to MMAdvCombo1_var2.Value; ENTNSL1 is
        /// listed as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var1", typeof(MMEOConv_NSLBas_Basic_ViewModel),
            new CxvAdvCollectionProperty {
                DataPath = "@main.Input.MAXIT_N",
                SelectedItemBinding = "MMAdvCombo1_var2.Value",
                EnteredPaths = { "ENTNSL1" }
            });

        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox2_var1", typeof(MMEOConv_NSLBas_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXDIV.@mode",
            });

        public object MMSpinBox2_var1
        {
            get { return GetValue(MMSpinBox2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox1_var1", typeof(MMEOConv_NSLBas_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXBND.@mode",
            });

        public object MMSpinBox1_var1
        {
            get { return GetValue(MMSpinBox1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox3_var1", typeof(MMEOConv_NSLBas_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXIT_N.@mode",
            });

        public object MMSpinBox3_var1
        {
            get { return GetValue(MMSpinBox3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1", typeof(MMEOConv_NSLBas_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TOLV.@mode",
            });

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText3_var1", typeof(MMEOConv_NSLBas_Basic_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TOLF.@mode",
            });

        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        #endregion

        private void CmdReset_CommandExecute(object parameter)
        {
            this.ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value", null);

            return; 
        }

    }
}
