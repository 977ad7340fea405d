/*
 * Binds a product coefficient, a product component and substream pair, and a grid of reactant rows
 * to input data paths, and builds a read-only reaction equation from the same inputs. The grid has
 * one row for each child id under the reactant coefficient node, and each row binds its own
 * coefficient and component through the "x" index. The equation getter records each path it reads
 * in a property watch. When any watched path changes, it raises a change notification for the
 * equation property so bindings read it again. The page class sets the view model type and loads
 * its markup.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Xaml;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;
using System.Windows.Threading;


#pragma warning disable 0414, 1591
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable MemberCanBePrivate.Global

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    #region interfaces
    public class MMCryst_Setup_React_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration
            MMTextBox4_coef1_Property = CxvPropertyDeclaration.Register(
                    nameof(MMTextBox4_coef1),
                    typeof(MMCryst_Setup_React_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.COEF1.1"
                    }),
            MMComponent3_Component_Property = CxvPropertyDeclaration.Register(
                    nameof(MMComponent3_Component),
                    typeof(MMCryst_Setup_React_ViewModel),
                    new CxvComponentSubstrmProperty
                    {
                        StoicDataPath = "@main.Input.STOIC_CID1.1" ,
                        SubstreamDataPath = "@main.Input.STOIC_SSID1.1"
                    }),
            grdReactants_GridData_Property = CxvPropertyDeclaration.Register(
                    nameof(grdReactants_GridData),
                    typeof(MMCryst_Setup_React_ViewModel),
                    new CxvVectorProperty
                        {
                        ItemType = typeof(grdReactants_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis
                        {
                            DataPath = "@main.Input.COEF.1",
                            UseChildId = true ,
                            Name = "x"
                        } }) ;

        public object MMTextBox4_coef1
        {
            get
            {
                return GetValue(MMTextBox4_coef1_Property);
            }
        }
        public object MMComponent3_Component
        {
            get
            {
                return GetValue(MMComponent3_Component_Property);
            }
        }
        /// <summary>
        /// Returns the row collection produced from the child-count index basis, not a raw input
        /// value.
        /// </summary>
        public object grdReactants_GridData
        {
            get
            {
                return GetValue(grdReactants_GridData_Property);
            }
        }
        /// <summary>
        /// A new read-only wrapper is built on every read, so the equation text is recomputed each
        /// time the binding fetches this property.
        /// </summary>
        public object stoicMain_RxnNo { get { return new CxvManualVariableData { Value = RxnNo, IsReadOnly = true }; } }
        /// <summary>
        /// Reactants come first, then the arrow, then the product. For example, A with coefficient
        /// 2, B with -1 and product C with 1 give " 2A +  B --&gt; C". Signs are dropped by
        /// Math.Abs.
        /// </summary>
        public string RxnNo
        {
            get
            {
                // The handler is detached before the rebuild so repeated reads never leave it
                // attached more than once.
                if(varDefnDependencies != null)
                {
                    varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
                }
                if (varDefnDependencies == null)
                {
                    varDefnDependencies = new CxvPropertyWatch();
                }
                else
                {
                    // Clearing drops paths recorded by the previous read, so only the paths read
                    // in this pass trigger refreshes.
                    varDefnDependencies.Clear();
                }
                string stoichiometricEquation = "";
                // Passing the watch records the reactant node's child list, so adding or removing
                // a reactant refreshes the equation.
                var reactants = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF.1", "child_ids", null, varDefnDependencies));
                if (reactants != null)
                {
                    foreach (var item in reactants)
                    {
                        double? coeff = CxsConverter.ValueToDouble(ExpandDataPathAndGet(string.Format("@main.Input.COEF.1.{0}.#0", item), "value", null, varDefnDependencies));
                        // Reactants with no coefficient or a zero coefficient are left out of the
                        // equation.
                        if (coeff != null && coeff != 0)
                        {
                            var coefff = Math.Abs(coeff.Value);
                            // A magnitude of exactly 1 prints the component name alone, without a
                            // number.
                            if (coefff == 1)
                            {
                                stoichiometricEquation += string.Format(" {0} + ", item);
                            }
                            else
                            {
                                stoichiometricEquation += string.Format(" {0}{1} + ", coefff, item);
                            }
                        }
                    }
                    // Removes the "+ " after the last reactant but keeps its leading space, so the
                    // arrow follows a single space.
                    if (stoichiometricEquation.EndsWith("+ "))
                    {
                        stoichiometricEquation = stoichiometricEquation.Substring(0, stoichiometricEquation.Length - 2);
                    }
                }
                stoichiometricEquation += "-->";

                // These reads pass the watch, so a change to the product component or substream id
                // also refreshes the equation.
                var prdCbd = ExpandDataPathAndGet("@main.Input.STOIC_CID1.1", "value", null, varDefnDependencies);
                var prdSbd = ExpandDataPathAndGet("@main.Input.STOIC_SSID1.1", "value", null, varDefnDependencies);
                // The product name shown is the component property's SelectedItem.
                CxvComponentSubstrmPropertyData prdData = GetValue(MMComponent3_Component_Property) as CxvComponentSubstrmPropertyData;
                var prdCoeff = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.COEF1.1", "value", null, varDefnDependencies));
                // When the product coefficient is missing, nothing is appended after the arrow.
                if (prdCoeff != null)
                {
                    var coefff = Math.Abs(prdCoeff.Value);
                    if (coefff == 1)
                    {

                        stoichiometricEquation += string.Format(" {0}", prdData.SelectedItem);
                    }
                    else
                    {
                        stoichiometricEquation += string.Format(" {0}{1}", coefff, prdData.SelectedItem);
                    }
                }
                // With no reactants and no product only the arrow remains, and it is blanked so an
                // empty reaction shows nothing.
                if (stoichiometricEquation == "-->")
                {
                    stoichiometricEquation = "";
                }
                // The handler is attached only if something was recorded; otherwise the watch is
                // discarded and the next read creates a new one.
                if (!varDefnDependencies.IsEmpty)
                {
                    varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
                }
                else
                {
                    varDefnDependencies = null;
                }

                return stoichiometricEquation;
            }
        } 
        public class grdReactants_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The coefficient is the "#0" value under the child node, and the component is
            /// identified by the child node itself.
            /// </summary>
            public static readonly CxvPropertyDeclaration
                MMTextBox2_coeff_Property = CxvPropertyDeclaration.Register(
                        nameof(MMTextBox2_coeff),
                        typeof(grdReactants_GridData_ItemTemplate),
                        new CxvVariableProperty
                        {
                            DataPath = "@main.Input.COEF.1.@x.#0"
                        }),
                MMComponent1_Component_Property = CxvPropertyDeclaration.Register(
                        nameof(MMComponent1_Component),
                        typeof(grdReactants_GridData_ItemTemplate),
                        new CxvComponentSubstrmProperty
                        {
                            StoicDataPath = "@main.Input.COEF.1.@x"
                        }) ;

            public object MMTextBox2_coeff
            {
                get
                {
                    return GetValue(MMTextBox2_coeff_Property);
                }
            }
            public object MMComponent1_Component
            {
                get
                {
                    return GetValue(MMComponent1_Component_Property);
                }
            }
        }
        /// <summary>
        /// The delegate is created once and cached, so the same instance is used for both -= and
        /// +=. A fresh lambda on each read would never be removed.
        /// </summary>
        private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varDefnDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varDefnDependencies_PropertyDependencyChangedHandler = (e, p) => this.OnPropertyChanged(nameof(stoicMain_RxnNo));
                }
                return _varDefnDependencies_PropertyDependencyChangedHandler;
            }
        }
        private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Null when the last equation read recorded no dependencies.
        /// </summary>
        private CxvPropertyWatch varDefnDependencies;
    }
    [ProgId("MMCryst.MMCryst_Setup_React")]
    public partial class MMCryst_Setup_React
        : MMTabPage
    {
        /// <summary>
        /// Assigns the view model type, then loads the page markup.
        /// </summary>
        public MMCryst_Setup_React()
        {
            ViewModelType = typeof(MMCryst_Setup_React_ViewModel);
            this.InitializeComponent();
        }
    }
    #endregion
}
