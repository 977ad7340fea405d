/*
 * Supplies the view model for the COMP-FL results page, a two-level grid over one output node,
 * COMPFLoutp. Outer rows come from the children of @COMPFLoutp.#0 and bind y. The inner items of
 * each row come from the children of @COMPFLoutp and bind z. Row and column headers show the bound
 * parameter values themselves, while each cell reads @COMPFLoutp.@z.@y. A lazily created close
 * command calls the base class's CloseForm.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    public class MMAnalysis_Stm_ResCompfl_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration COMPFLoutp_Property = CxvPropertyDeclaration.Register(
            nameof (COMPFLoutp), typeof (MMAnalysis_Stm_ResCompfl_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
            {
                DataPath = "@main.Output.Prop Data.COMP-FL.#0"
            });
        /// <summary>
        /// Backing field for the close command; it stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register(
            "grdResults_GridData", typeof (MMAnalysis_Stm_ResCompfl_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
            {
                ItemType = typeof (MMAnalysis_Stm_ResCompfl_ViewModel.grdResults_GridData_ItemTemplate),
                IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
                {
                    DataPath = "@COMPFLoutp.#0",
                    UseChildId = true,
                    Name = "y"
                }
            });
        /// <summary>
        /// The stream name comes from the input side and is read-only; the displayed-case value is
        /// passed through unchanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property = CxvPropertyDeclaration.Register(
            nameof (MMLBUText1_streamname), typeof (MMAnalysis_Stm_ResCompfl_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
            {
                DataPath = "@main.Input.STREAMNAME",
                DisplayedCase = (CxsDisplayedCase?) 1,
                IsReadOnly = new bool?(true)
            });

        /// <summary>
        /// Created on first read and reused afterwards, so a bound control keeps receiving the same
        /// command instance.
        /// </summary>
        public ICommand cmdClose_Command => _cmdClose_Command ?? (_cmdClose_Command = (ICommand) new CxvDelegateCommand<object>(cmdClose_CommandExecute));

        public object COMPFLoutp
        {
            get => GetValue(COMPFLoutp_Property);
        }

        public object grdResults_GridData
        {
            get => GetValue(grdResults_GridData_Property);
        }

        private void cmdClose_CommandExecute(object parameter) => CloseForm();

        public object MMLBUText1_streamname
        {
            get => GetValue(MMLBUText1_streamname_Property);
        }

        public class grdResults_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                nameof (inner), typeof (MMAnalysis_Stm_ResCompfl_ViewModel.grdResults_GridData_ItemTemplate), (CxvPropertyBase) new CxvVectorProperty()
                {
                    ItemType = typeof (MMAnalysis_Stm_ResCompfl_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
                    {
                        // Inner items come from the children of @COMPFLoutp itself and are bound
                        // as z, so every row gets the same number of inner items.
                        DataPath = "@COMPFLoutp",
                        UseChildId = true,
                        Name = "z"
                    }
                });
            /// <summary>
            /// The row header shows the row's own y value as a calculated, read-only parameter
            /// instead of reading a data path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1", typeof (MMAnalysis_Stm_ResCompfl_ViewModel.grdResults_GridData_ItemTemplate), (CxvPropertyBase) new CxvParameterProperty()
                {
                    Parameter = "y",
                    IsCalculated = true,
                    IsReadOnly = true
                });

            public object inner
            {
                get => GetValue(inner_Property);
            }

            public object MMTextBox1_var1
            {
                get => GetValue(MMTextBox1_var1_Property);
            }
        }

        /// <summary>
        /// Cell view model, with both y and z in scope.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The column header shows the bound z value directly.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", typeof (MMAnalysis_Stm_ResCompfl_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvParameterProperty()
                {
                    Parameter = "z"
                });
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_var1", typeof (MMAnalysis_Stm_ResCompfl_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
                {
                    // Cell value addressed by column and then row; with three rows and two
                    // columns, six distinct z and y paths are read.
                    DataPath = "@COMPFLoutp.@z.@y"
                });

            public object MMTextBox2_var1
            {
                get => GetValue(MMTextBox2_var1_Property);
            }

            public object MMTextBox4_var1
            {
                get => GetValue(MMTextBox4_var1_Property);
            }
        }
    }
}
