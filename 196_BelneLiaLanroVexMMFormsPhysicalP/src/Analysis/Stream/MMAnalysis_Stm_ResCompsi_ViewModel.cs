/*
 * Supplies the view model for the COMPOSIT results page over the output node COMPOSIToutp. Outer
 * rows come from the children of @COMPOSIToutp and bind y. Inner items come from the children of
 * @COMPOSIToutp.#0 and bind z, so each cell reads @COMPOSIToutp.@y.@z. Each row also splits the
 * text stored at @COMPOSIToutp.@y on spaces and shows the first two tokens in separate read-only
 * boxes. A '*' token is shown blank, and a box is disabled when its token is absent. The close
 * command is created lazily and calls CloseForm.
 */
using System;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    public class MMAnalysis_Stm_ResCompsi_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration COMPOSIToutp_Property = CxvPropertyDeclaration.Register(
            nameof (COMPOSIToutp), typeof (MMAnalysis_Stm_ResCompsi_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
            {
                DataPath = "@main.Output.Prop Data.COMPOSIT.#0"
            });
        /// <summary>
        /// Backing field for the close command; it stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register(
            "grdResults_GridData", typeof (MMAnalysis_Stm_ResCompsi_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
            {
                ItemType = typeof (MMAnalysis_Stm_ResCompsi_ViewModel.grdResults_GridData_ItemTemplate),
                IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
                {
                    DataPath = "@COMPOSIToutp",
                    UseChildId = true,
                    Name = "y"
                }
            });
        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property = CxvPropertyDeclaration.Register(
            nameof (MMLBUText1_streamname), typeof (MMAnalysis_Stm_ResCompsi_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
            {
                DataPath = "@main.Input.STREAMNAME",
                DisplayedCase = (CxsDisplayedCase?) 1,
                IsReadOnly = new bool?(true)
            });

        /// <summary>
        /// Created on first read and reused, so bindings see one command instance.
        /// </summary>
        public ICommand cmdClose_Command => _cmdClose_Command ?? (_cmdClose_Command = (ICommand) new CxvDelegateCommand<object>(cmdClose_CommandExecute));

        public object COMPOSIToutp
        {
            get => GetValue(COMPOSIToutp_Property);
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
            public static readonly CxvPropertyDeclaration MMUnitBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMUnitBox1_var1", typeof (MMAnalysis_Stm_ResCompsi_ViewModel.grdResults_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
                {
                    // Reads the #1 child under the row's y node, with the Sorted flag set on the
                    // property.
                    DataPath = "@COMPOSIToutp.@y.#1",
                    Sorted = new bool?(true)
                });
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                nameof (inner), typeof (MMAnalysis_Stm_ResCompsi_ViewModel.grdResults_GridData_ItemTemplate), (CxvPropertyBase) new CxvVectorProperty()
                {
                    ItemType = typeof (MMAnalysis_Stm_ResCompsi_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
                    {
                        // Inner items come from the children of @COMPOSIToutp.#0 and are bound as
                        // z, so every row shares one set of columns.
                        DataPath = "@COMPOSIToutp.#0",
                        UseChildId = true,
                        Name = "z"
                    }
                });

            /// <summary>
            /// Builds a read-only display value from the id-th space-separated token of the row's
            /// text. For example, '0.25 0.75' gives '0.25' for id 0 and '0.75' for id 1, while
            /// '0.25' alone gives a disabled box for id 1.
            /// </summary>
            private object GetItem(int id)
            {
                string str = CxsConverter.ValueToString(ExpandDataPathAndGet("@COMPOSIToutp.@y", "id"));
                if (!string.IsNullOrEmpty(str))
                {
                    // Split keeps empty entries, so two spaces in a row count as an empty token
                    // and shift every later position.
                    string[] strArray = str.Split(' ');
                    // Index guard: a list that is too short falls through to the disabled result
                    // instead of throwing.
                    if (strArray.Length > id)
                    {
                        string mole_frac = strArray[id];
                        // An asterisk token is shown as a blank value instead of the literal
                        // character.
                        if (mole_frac == "*")
                            mole_frac = "";
                        return (object) new CxvManualVariableData()
                        {
                            Value = ((object) mole_frac),
                            IsReadOnly = ((object) true)
                        };
                    }
                }
                // Fallback for empty text or a missing token: the result is disabled and
                // read-only, with no value set.
                return (object) new CxvManualVariableData()
                {
                    IsEnabled = false,
                    IsReadOnly = ((object) true)
                };
            }

            /// <summary>
            /// First token of the row text.
            /// </summary>
            public object MMTextBox1_var1 => GetItem(0);

            /// <summary>
            /// Second token of the row text; it is disabled when the text holds only one.
            /// </summary>
            public object MMTextBox3_var1 => GetItem(1);

            public object MMUnitBox1_var1
            {
                get => GetValue(MMUnitBox1_var1_Property);
            }

            public object inner
            {
                get => GetValue(inner_Property);
            }
        }

        /// <summary>
        /// Cell view model, with y from the row and z from the inner vector in scope.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", typeof (MMAnalysis_Stm_ResCompsi_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvParameterProperty()
                {
                    // The column header shows the bound z value.
                    Parameter = "z"
                });
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_var1", typeof (MMAnalysis_Stm_ResCompsi_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
                {
                    // The cell reads the row node first and then the column, the reverse of the
                    // order in which the outer and inner vectors take their sources.
                    DataPath = "@COMPOSIToutp.@y.@z"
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
