/*
 * Builds the tubes form from five tabs (tube, low fins, longitudinal fins, inserts, internal
 * enhancement) and enables the fin, insert and enhancement tabs according to the tube type. The
 * application object is taken from the tube tab's view model, and the form listens to that view
 * model's TubeType combo box. TubeTypeCheck holds the mapping from a tube-type number to enabled
 * tabs. It runs once from Initialize with the stored TubeType scalar and again on every later
 * selection change.
 */
using ATVInterfacesVB;
using System;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Modules.TascViews;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Tubes FormViewModel
    /// </summary>
    public class TubesFormViewModel : FormViewModelBase
    {
        #region Members

        /// <summary>
        /// Instance of InsertsTab
        /// </summary>
        Tab _InsertsTab;

        /// <summary>
        /// Instance of _InternalEnhancementTab
        /// </summary>
        Tab _InternalEnhancementTab;

        /// <summary>
        /// Instance of _LongitudinalFinsTab
        /// </summary>
        Tab _LongitudinalFinsTab;

        /// <summary>
        /// Instance of _LowfinsTab
        /// </summary>
        Tab _LowfinsTab;

        /// <summary>
        /// Instance of _TubeTab
        /// </summary>
        Tab _TubeTab;

        /// <summary>
        /// Instance of IATVApp
        /// </summary>
        IATVApp mApp;

        #endregion
        #region Methods

        /// <summary>
        /// Initializes the tabs in form.
        /// </summary>
        protected override void InitTabsInForm()
        {
            // The tab references are kept in fields so that TubeTypeCheck can toggle them after
            // the form is built; the tube tab itself is never disabled.
            _TubeTab = AddTab(new TubeView(),
                new TubeViewModel(UnitContainer), isVisible: true);

            _LowfinsTab = AddTab(new LowfinsView(),
                 new LowfinsViewModel(UnitContainer), isVisible: true);

            _LongitudinalFinsTab = AddTab(new LongitudinalFinsView(),
                 new LongitudinalFinsViewModel(UnitContainer), isVisible: true);

            _InsertsTab = AddTab(new InsertsView(),
                 new InsertsViewModel(UnitContainer), isVisible: true);

            _InternalEnhancementTab = AddTab(new InternalEnhancementView(),
                  new InternalEnhancementViewModel(UnitContainer), isVisible: true);

            // mApp must be taken from the tube view model before Initialize runs, since both
            // Initialize and TubeTypeCheck return early while it is null.
            mApp = (_TubeTab.TabViewModel as TubeViewModel).App;
            (_TubeTab.TabViewModel as TubeViewModel).TubeType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(TubeType_SelectionItemChanged);

            // Initialize runs last so that all four toggled tabs already exist; otherwise the null
            // guard in TubeTypeCheck would skip the update.
            Initialize();
        }

        /// <summary>
        /// Handles the SelectionItemChanged event of the TubeType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EDRComboBoxViewModel.SelectionChangedEventArgs"/> instance containing the event data.</param>
        void TubeType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // The combo box's selection key is used directly as the tube-type number.
            TubeTypeCheck(e.SelectionItemKey);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        void Initialize()
        {
            if (mApp == null)
            {
                return;
            }
            var item = mApp.Scalars["TubeType"].szValue;
            // An empty TubeType scalar leaves every tab enabled as added. Any other value goes
            // through int.Parse, which throws if it is not numeric.
            if (item != "")
            {
                TubeTypeCheck(int.Parse(item));
            }
        }

        /// <summary>
        /// Tubes the type check.
        /// </summary>
        /// <param name="SelectedItem">The selected item.</param>
        void TubeTypeCheck(int SelectedItem)
        {
            if (mApp == null)
            {
                return;
            }
            // If any toggled tab is missing, nothing changes and the tabs keep their current
            // enabled state.
            if (_LowfinsTab == null || _LongitudinalFinsTab == null || _InsertsTab == null || _InternalEnhancementTab == null)
            {
                return;
            }
            #region SelectTubesTypeEnhance Method
            // Each branch sets all four tabs, so no state carries over from a previous selection;
            // the inserts tab ends up enabled for every type except 5.
            if (SelectedItem == 1)
            {
                _LowfinsTab.TabIsEnabled = false;
                _LongitudinalFinsTab.TabIsEnabled = false;
                _InsertsTab.TabIsEnabled = true;
                _InternalEnhancementTab.TabIsEnabled = false;

            }
            #endregion
            #region SelectTubeTypeLowFins Method  
            else if (SelectedItem == 2)
            {

                _LowfinsTab.TabIsEnabled = true;
                _LongitudinalFinsTab.TabIsEnabled = false;
                _InsertsTab.TabIsEnabled = true;
                _InternalEnhancementTab.TabIsEnabled = false;


            }
            #endregion
            #region SelectTubesTypeLFins Method
            else if (SelectedItem == 3)
            {

                // Types 3 and 6 give the same result: longitudinal fins and inserts on, low fins
                // and internal enhancement off.
                _LowfinsTab.TabIsEnabled = false;
                _LongitudinalFinsTab.TabIsEnabled = true;
                _InsertsTab.TabIsEnabled = true;
                _InternalEnhancementTab.TabIsEnabled = false;



            }
            #endregion
            #region SelectTubetypeN Method
            else if (SelectedItem == 5)
            {

                // Type 5 is the only case that enables internal enhancement, and the only one that
                // disables inserts.
                _LowfinsTab.TabIsEnabled = false;
                _LongitudinalFinsTab.TabIsEnabled = false;
                _InsertsTab.TabIsEnabled = false;
                _InternalEnhancementTab.TabIsEnabled = true;


            }
            #endregion
            #region SelectTubeTypeK Method
            else if (SelectedItem == 6)
            {

                _LowfinsTab.TabIsEnabled = false;
                _LongitudinalFinsTab.TabIsEnabled = true;
                _InsertsTab.TabIsEnabled = true;
                _InternalEnhancementTab.TabIsEnabled = false;


            }
            #endregion
            else
            {
                // Any other value, such as 0 or 4, lands here and enables only the inserts tab,
                // the same result as type 1.
                _LowfinsTab.TabIsEnabled = false;
                _LongitudinalFinsTab.TabIsEnabled = false;
                _InsertsTab.TabIsEnabled = true;
                _InternalEnhancementTab.TabIsEnabled = false;
            }

        }
    }
        #endregion
}
