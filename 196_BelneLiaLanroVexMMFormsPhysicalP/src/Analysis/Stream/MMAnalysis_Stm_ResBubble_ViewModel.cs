/*
 * Supplies the view model for the bubble results page: a stream name label and a two-level results
 * grid, all read through declared data paths rather than stored fields. BUBBLEoutp points at one
 * output node, and every grid path starts from it through @BUBBLEoutp. Outer rows are generated
 * from the children of the node at @BUBBLEoutp.#0 and bound as y. Each row's inner vector is
 * generated from the children of @BUBBLEoutp itself and bound as z. A cell then uses both
 * bindings, so the grid crosses those two child sets.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    public class MMAnalysis_Stm_ResBubble_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration BUBBLEoutp_Property = CxvPropertyDeclaration.Register(
            nameof (BUBBLEoutp), typeof (MMAnalysis_Stm_ResBubble_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
            {
                DataPath = "@main.Output.Prop Data.BUBBLE.#0"
            });
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register(
            "grdResults_GridData", typeof (MMAnalysis_Stm_ResBubble_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
            {
                ItemType = typeof (MMAnalysis_Stm_ResBubble_ViewModel.grdResults_GridData_ItemTemplate),
                IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
                {
                    DataPath = "@BUBBLEoutp.#0",
                    UseChildId = true,
                    Name = "y"
                }
            });
        /// <summary>
        /// Read-only stream name taken from the input side rather than the output node; the
        /// displayed-case value is passed through as given.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property = CxvPropertyDeclaration.Register(
            nameof (MMLBUText1_streamname), typeof (MMAnalysis_Stm_ResBubble_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
            {
                DataPath = "@main.Input.STREAMNAME",
                DisplayedCase = (CxsDisplayedCase?) 1,
                IsReadOnly = new bool?(true)
            });

        public object BUBBLEoutp
        {
            get => GetValue(BUBBLEoutp_Property);
        }

        public object grdResults_GridData
        {
            get => GetValue(grdResults_GridData_Property);
        }

        private void cmdPlotwiz_CommandExecute(object parameter)
        {
        }

        /// <summary>
        /// Closes the hosting form through the base class; nothing is saved or reset here.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter) => CloseForm();

        public object MMLBUText1_streamname
        {
            get => GetValue(MMLBUText1_streamname_Property);
        }

        public class grdResults_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                nameof (inner), typeof (MMAnalysis_Stm_ResBubble_ViewModel.grdResults_GridData_ItemTemplate), (CxvPropertyBase) new CxvVectorProperty()
                {
                    ItemType = typeof (MMAnalysis_Stm_ResBubble_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = (CxvIndexBasisBase) new CxvChildCountIndexBasis()
                    {
                        // Inner items come from the children of @BUBBLEoutp itself, not of its #0
                        // node, and are bound as z; with two such children, every row gets two
                        // inner items.
                        DataPath = "@BUBBLEoutp",
                        UseChildId = true,
                        Name = "z"
                    }
                });
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1", typeof (MMAnalysis_Stm_ResBubble_ViewModel.grdResults_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
                {
                    // Row header, read from @BUBBLEoutp.#0 at the row's y and exposed with the
                    // given type code; it is read-only.
                    DataPath = "@BUBBLEoutp.#0.@y",
                    ExposeAs = (CxvVariableTypeCode) 6,
                    IsReadOnly = new bool?(true)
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
        /// Per-cell view model; both y from the enclosing row and z from the inner vector are in
        /// scope here.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Not registered like the other properties: each read builds a new CxvVariableData
            /// over this container, so no instance is kept between reads.
            /// </summary>
            public object MMTextBox2_var1 => new CxvVariableData((ICxvViewDataContainer) this, new CxvVariableProperty()
            {
                DataPath = ("@BUBBLEoutp.@z"),
                ExposeAs = (CxvVariableTypeCode) 6
            });

            /// <summary>
            /// Also rebuilt on every read; it reads the #0 child under the z node, so it depends
            /// only on the column and not on the row.
            /// </summary>
            public object MMLBUText_units => new CxvVariableData((ICxvViewDataContainer) this, new CxvVariableProperty()
            {
                DataPath = "@BUBBLEoutp.@z.#0"
            });

            /// <summary>
            /// Cell value addressed by z and then y under the root, so each row and column pair
            /// reads its own node.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_var1", typeof (MMAnalysis_Stm_ResBubble_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
                {
                    DataPath = "@BUBBLEoutp.@z.@y"
                });

            public object MMTextBox4_var1
            {
                get => GetValue(MMTextBox4_var1_Property);
            }
        }
    }
}
