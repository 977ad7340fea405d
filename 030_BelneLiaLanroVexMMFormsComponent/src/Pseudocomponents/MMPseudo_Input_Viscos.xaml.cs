/*
 * Keeps the "indexVar" parameter naming either the VITEMP or the VISC input collection, so the
 * grid declared in the Declarations part takes its rows from the chosen one. When
 * MMMenuButton1_target's Value changes, OnSubPropertyDataChanged reads both child counts for the
 * selected component through a shared property watch. If those reads registered any dependency, it
 * subscribes a cached handler to the watch. Each later change of that watch runs
 * OnUpdateGridCount, which repeats the choice for the @vicid component.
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
    /// Interaction logic for MMPseudo_Input_Viscos.xaml
    /// </summary>
    [ProgId("MMPseudo.MMPseudo_Input_Viscos")]
    public partial class MMPseudo_Input_Viscos : MMTabPage
    {
        /// <summary>
        /// Pairs the page with MMPseudo_Input_Viscos_ViewModel before the markup is loaded.
        /// </summary>
        public MMPseudo_Input_Viscos()
        {
            this.ViewModelType = typeof(MMPseudo_Input_Viscos_ViewModel);
            this.InitializeComponent();
        }
    }

    public partial class MMPseudo_Input_Viscos_ViewModel : MMTabPageViewModel
    {

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if ((pd.Name == "MMMenuButton1_target") && (subPropertyName == "Value"))
            {
                var collArg = this.MMMenuButton1_Selector as CxvAdvCollectionPropertyData;
                if (collArg != null)
                {
                    // Removing the handler first means the += below never attaches it twice to a
                    // reused watch.
                    if (maxCountDependencies != null)
                    {
                        maxCountDependencies.PropertyDependencyChanged -= this.maxCountDependencies_PropertyDependencyChangedHandler;
                    }
                    // An existing watch is emptied and reused; a new one is made on the first
                    // change or after the previous change set it to null.
                    if (maxCountDependencies != null)
                    {
                        maxCountDependencies.Clear();
                    }
                    else
                    {
                        maxCountDependencies = new CxvPropertyWatch();
                    }
                    var choice = collArg.SelectedItem;

                    // tempCount holds the VITEMP count and vpCount holds the VISC count. Between
                    // the Clear above and the IsEmpty test below, these two reads are the only
                    // calls that receive the watch.
                    var tempCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.VITEMP." + choice, "child_count", null, maxCountDependencies));
                    var vpCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.VISC." + choice, "child_count", null, maxCountDependencies));

                    // When the reads register nothing, the watch becomes null and no handler runs
                    // until the target changes again.
                    if (!maxCountDependencies.IsEmpty)
                    {
                        maxCountDependencies.PropertyDependencyChanged += this.maxCountDependencies_PropertyDependencyChangedHandler;
                    }
                    else
                    {
                        maxCountDependencies = null;
                    }

                    // && binds before ||, so VISC is chosen only when its count exists and
                    // VITEMP's is missing or smaller. VITEMP 2 and VISC 4 gives VISC; equal counts
                    // give VITEMP; a missing VISC count gives VITEMP.
                    if (tempCount.HasValue && vpCount.HasValue && ((tempCount.Value < vpCount.Value)) || ((!tempCount.HasValue && vpCount.HasValue)))
                    {
                        ResolveUpdateParameter("indexVar", "VISC");
                    }
                    else
                    {
                        ResolveUpdateParameter("indexVar", "VITEMP");
                    }
                }
            }
        }
        public partial class grdVisc_GridData_ItemTemplate : MMViewModel
        {
        }
        /// <summary>
        /// Built once on first access, so every += and -= uses the same delegate.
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
            var tempCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.VITEMP.@vicid", "child_count", null, maxCountDependencies));
            var vpCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Properties.Input.VISC.@vicid", "child_count", null, maxCountDependencies));

            if (tempCount.HasValue && vpCount.HasValue && ((tempCount.Value < vpCount.Value)) || ((!tempCount.HasValue && vpCount.HasValue)))
            {
                ResolveUpdateParameter("indexVar", "VISC");
            }
            else
            {
                ResolveUpdateParameter("indexVar", "VITEMP");
            }
        }


        CxvPropertyWatch maxCountDependencies;
    }
}
