/*
 * Keeps the "indexVar" parameter naming either the TEMP or the VP input collection, so the grid
 * declared in the Declarations part takes its rows from the chosen one. When
 * MMMenuButton1_target's Value changes, OnSubPropertyDataChanged reads both child counts for the
 * selected component through a shared property watch. If those reads registered any dependency, it
 * subscribes a cached handler to the watch. Each later change of that watch runs
 * OnUpdateGridCount, which makes the same choice for the @vpcid component.
 */
namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    /// <summary>
    /// Interaction logic for MMPseudo_Input_Vapor.xaml
    /// </summary>
    [ProgId("MMPseudo.MMPseudo_Input_Vapor")]
    public partial class MMPseudo_Input_Vapor : MMTabPage
    {
        /// <summary>
        /// Pairs the page with MMPseudo_Input_Vapor_ViewModel before the markup is loaded.
        /// </summary>
        public MMPseudo_Input_Vapor()
        {
            this.ViewModelType = typeof(MMPseudo_Input_Vapor_ViewModel);
            this.InitializeComponent();
        }
    }

    public partial class MMPseudo_Input_Vapor_ViewModel : MMTabPageViewModel
    {

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if ((pd.Name == "MMMenuButton1_target") && (subPropertyName == "Value"))
            {
                var collArg = this.MMMenuButton1_Selector as CxvAdvCollectionPropertyData;
                if (collArg != null)
                {
                    // Detaching first means the += below never stacks a second copy of the handler
                    // on a reused watch.
                    if (maxCountDependencies != null)
                    {
                        maxCountDependencies.PropertyDependencyChanged -= this.maxCountDependencies_PropertyDependencyChangedHandler;
                    }
                    // The watch is reused when present, and created on the first change or when
                    // the previous change left it null.
                    if (maxCountDependencies != null)
                    {
                        maxCountDependencies.Clear();
                    }
                    else
                    {
                        maxCountDependencies = new CxvPropertyWatch();
                    }
                    var choice = collArg.SelectedItem;

                    // Between the Clear above and the IsEmpty test below, these two reads are the
                    // only calls that receive the watch.
                    var tempCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.TEMP." + choice, "child_count", null, maxCountDependencies));
                    var vpCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.VP." + choice, "child_count", null, maxCountDependencies));

                    // An empty watch is dropped to null, so no handler runs until the next target
                    // change.
                    if (!maxCountDependencies.IsEmpty)
                    {
                        maxCountDependencies.PropertyDependencyChanged += this.maxCountDependencies_PropertyDependencyChangedHandler;
                    }
                    else
                    {
                        maxCountDependencies = null;
                    }

                    // && binds before ||, so VP wins only when its count exists and TEMP's is
                    // missing or smaller. TEMP 3 and VP 5 gives VP; TEMP 5 and VP 5 gives TEMP; a
                    // missing VP count gives TEMP.
                    if (tempCount.HasValue && vpCount.HasValue && ((tempCount.Value < vpCount.Value)) || ((!tempCount.HasValue && vpCount.HasValue)))
                    {
                        ResolveUpdateParameter("indexVar", "VP");
                    }
                    else
                    {
                        ResolveUpdateParameter("indexVar", "TEMP");
                    }
                }
            }
        }
        public partial class grdVisc_GridData_ItemTemplate : MMViewModel
        {
        }
        /// <summary>
        /// Created on first access and reused for every += and -=.
        /// </summary>
        private EventHandler maxCountDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_maxCountDependencies_PropertyDependencyChangedHandler == null)
                {
                    _maxCountDependencies_PropertyDependencyChangedHandler = (e, arg) =>
                    {
                        OnUpdateGridCount();
                    };
                }
                return _maxCountDependencies_PropertyDependencyChangedHandler;
            }
        }

        EventHandler _maxCountDependencies_PropertyDependencyChangedHandler;


        private void OnUpdateGridCount()
        {
            var tempCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.TEMP.@vpcid", "child_count", null, maxCountDependencies));
            var vpCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.VP.@vpcid", "child_count", null, maxCountDependencies));

            if (tempCount.HasValue && vpCount.HasValue && ((tempCount.Value < vpCount.Value)) || ((!tempCount.HasValue && vpCount.HasValue)))
            {
                ResolveUpdateParameter("indexVar", "VP");
            }
            else
            {
                ResolveUpdateParameter("indexVar", "TEMP");
            }
        }


        CxvPropertyWatch maxCountDependencies;
    }
}
