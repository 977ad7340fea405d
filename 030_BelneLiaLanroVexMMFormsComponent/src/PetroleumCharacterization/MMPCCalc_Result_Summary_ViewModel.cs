/*
 * Declares a read-only view model that exposes calculation results under the
 * "@main.Results.Output" data tree to the summary tab page. Three single-value properties read
 * whole output nodes, and one vector property supplies the rows of a grid. All declarations are
 * registered once, in static initialization, through CxvPropertyDeclaration.Register. Each public
 * property getter just looks its value up with GetValue. Each grid row is a nested item-template
 * view model whose data paths end in ".@y", and "y" is the index name defined on the vector
 * property.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    /// <summary>
    /// The view model chosen by MMPCCalc_Result_Summary through ViewModelType. It has no setters
    /// and no instance state of its own, so every value comes from the registered data paths.
    /// </summary>
    public class MMPCCalc_Result_Summary_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These static readonly fields stay null until the static constructor below assigns them.
        /// Each one is the key that its matching property getter passes to GetValue.
        /// </summary>
        static public readonly CxvPropertyDeclaration MMLBUText3_PC_Units_Property;
        static public readonly CxvPropertyDeclaration MMLBUText2_TCUnits_Property;
        static public readonly CxvPropertyDeclaration MMLBUText1_NBPUnits_Property;
        static public readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;

        #region Constructor

        /// <summary>
        /// The constructor adds nothing beyond the base MMTabPageViewModel construction, because
        /// every binding is declared statically.
        /// </summary>
        public MMPCCalc_Result_Summary_ViewModel()
            : base()
        {
          
        }
        #endregion
        #region Properties
        public object MMLBUText3_PC_Units
        {
            get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMLBUText3_PC_Units_Property)); }

        }
        public object MMLBUText2_TCUnits
        {
            get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMLBUText2_TCUnits_Property)); }

        }
        public object MMLBUText1_NBPUnits
        {
            get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMLBUText1_NBPUnits_Property)); }

        }
        public object MMScrollArea1_GridData
        {
            get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_Property)); }

        }

        #endregion
        #region MetaData
        
        /// <summary>
        /// The static constructor runs before the type is first used, so the four declarations
        /// exist before any getter reads them. These readonly static fields can only be assigned
        /// here or in field initializers.
        /// </summary>
        static MMPCCalc_Result_Summary_ViewModel()
        {
            #region Settings
            // This is bound to the whole PCMX node. The grid rows read PCMX one element at a time
            // through ".@y".
            MMLBUText3_PC_Units_Property = CxvPropertyDeclaration.Register(
                "MMLBUText3_PC_Units",
                typeof(BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization.MMPCCalc_Result_Summary_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Results.Output.PCMX" });
            MMLBUText2_TCUnits_Property = CxvPropertyDeclaration.Register(
                "MMLBUText2_TCUnits",
                typeof(BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization.MMPCCalc_Result_Summary_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Results.Output.TCMX" });
            // The same VAL1 node also feeds the per-row MMTextBox2_NBP path.
            MMLBUText1_NBPUnits_Property = CxvPropertyDeclaration.Register(
                "MMLBUText1_NBPUnits",
                typeof(BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization.MMPCCalc_Result_Summary_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Results.Output.VAL1" });
            // A vector property, unlike the variable properties above, produces a collection of
            // MMScrollArea1_GridData_ItemTemplate items. Its index basis is named "y" and tied to
            // COMP_NAMES with UseChildId set, and every item-template path uses "@y" to select its
            // row. For example, a row whose y is 2 reads "@main.Results.Output.MW.@y" against
            // index 2.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
                "MMScrollArea1_GridData",
                typeof(BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization.MMPCCalc_Result_Summary_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization.MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Results.Output.COMP_NAMES",
                        UseChildId = true,
                    },
                });
            #endregion
        }
        #endregion

        #region ItemTemplates

        /// <summary>
        /// This is the per-row view model for the grid. Its declarations use static field
        /// initializers instead of a static constructor, and each path appends ".@y" to a node
        /// under Results.Output.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// This reads the VAL2 node, while MMTextBox4_sg below reads the SG node. The two
            /// similarly named properties therefore show different data.
            /// </summary>
            static public readonly CxvPropertyDeclaration MMTextBox8_sg_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox8_sg",
                    typeof(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Results.Output.VAL2.@y" });
            static public readonly CxvPropertyDeclaration MMTextBox1_COMP_NAMES_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox1_COMP_NAMES",
                    typeof(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Results.Output.COMP_NAMES.@y" });
            static public readonly CxvPropertyDeclaration MMTextBox7_PCMX_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox7_PCMX",
                    typeof(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Results.Output.PCMX.@y" });
            static public readonly CxvPropertyDeclaration MMTextBox6_TCMX_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox6_TCMX",
                    typeof(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Results.Output.TCMX.@y" });
            static public readonly CxvPropertyDeclaration MMTextBox5_MW_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox5_MW",
                    typeof(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Results.Output.MW.@y" });
            static public readonly CxvPropertyDeclaration MMTextBox4_sg_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox4_sg",
                    typeof(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Results.Output.SG.@y" });
            static public readonly CxvPropertyDeclaration MMTextBox3_API_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox3_API",
                    typeof(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Results.Output.API.@y" });
            /// <summary>
            /// This is the row-level counterpart of MMLBUText1_NBPUnits and reads the VAL1 node at
            /// index y.
            /// </summary>
            static public readonly CxvPropertyDeclaration MMTextBox2_NBP_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox2_NBP",
                    typeof(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty { DataPath = "@main.Results.Output.VAL1.@y" });
            
            /// <summary>
            /// The constructor is empty, because rows take their values only through the static
            /// declarations.
            /// </summary>
            public MMScrollArea1_GridData_ItemTemplate()
            {
             

            }
            #region Properties
            /// <summary>
            /// Like the other row getters, this is read-only and returns the value resolved for
            /// this row's index as an object.
            /// </summary>
            public object MMTextBox8_sg
            {
                get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox8_sg_Property)); }

            }
            public object MMTextBox1_COMP_NAMES
            {
                get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox1_COMP_NAMES_Property)); }

            }
            public object MMTextBox7_PCMX
            {
                get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox7_PCMX_Property)); }

            }
            public object MMTextBox6_TCMX
            {
                get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox6_TCMX_Property)); }

            }
            public object MMTextBox5_MW
            {
                get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox5_MW_Property)); }

            }
            public object MMTextBox4_sg
            {
                get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox4_sg_Property)); }

            }
            public object MMTextBox3_API
            {
                get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox3_API_Property)); }

            }
            public object MMTextBox2_NBP
            {
                get { return (this.GetValue(MMPCCalc_Result_Summary_ViewModel.MMScrollArea1_GridData_ItemTemplate.MMTextBox2_NBP_Property)); }

            }
            #endregion
        }
        #endregion
    }
}
