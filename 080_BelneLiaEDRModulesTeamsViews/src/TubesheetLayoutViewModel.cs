/*
 * Drives a tab of tube layout inputs: it builds an option box, combo boxes and edit view models,
 * each tied by name to an application variable, and subscribes to the change events of
 * TubeLayoutOption, TubeOTL, TubePattern and TubePitch so that each change reruns
 * EnableLayoutHelper.EnableLayoutVariable. A further combo box, bound to the TASC option scalar,
 * decides through IsTascLayout whether TubeLayoutOption is enabled. When that scalar is not a TASC
 * layout, the combo box's handler also clears the TubeLayoutOption scalar. InitViewModel must run
 * first: it sets App, which IsTascLayout and every handler read, and it creates the controls whose
 * events reach the handlers. Each control is built in its own try block, so a failed one stays
 * null and gets no handlers.
 */
using System;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Modules.Common;
using Microsoft.Practices.Composite.Events;

using ValueChangedEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueChangedEventArgs;
using ValueIsEmptyEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueIsEmptyEventArgs;
namespace BelneLia.EDR.Modules.TeamsViews
{
	public class TubesheetLayoutViewModel : FormTabViewModelBase
	{
        /// <summary>
        /// Backing field that is read and written only through UseTascLayout.
        /// </summary>
        bool m_UseTascLayout;

		public TubesheetLayoutViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			TabCaptionDefault = "Tubesheet Layout";
		}

        public bool UseTascLayout
        {
            get { return m_UseTascLayout; }
            set
            {
                // The change notification is raised on every assignment, even when the value is
                // the same.
                m_UseTascLayout = value;

                //Noitfy to make UI update
                this.NotifyPropertyChanged("UseTascLayout");
            }
        }


		#region Properties
		/// <summary>
		/// Private setters mean only InitViewModel assigns these, so each is null before it runs or
		/// if building that control threw.
		/// </summary>
		public EDROptionBoxViewModel TubeLayoutOption { get; private set; }
		public EDRPQEditViewModel TubeOTL { get; private set; }
		public EDRComboBoxViewModel ImpProtType { get; private set; }
		public EDRComboBoxViewModel TubePassLoutType { get; private set; }
		public EDREditViewModel TubePassNum { get; private set; }
		public EDRComboBoxViewModel TubePattern { get; private set; }
		public EDRComboBoxViewModel PassLayoutPosi { get; private set; }
		public EDRPQEditViewModel TubePitch { get; private set; }
		public EDRPQEditViewModel EquivDiam { get; private set; }

        /// <summary>
        /// Bound to the scalar that IsTascLayout reads, so its selection decides whether
        /// TubeLayoutOption is enabled.
        /// </summary>
        public EDRComboBoxViewModel TubeLayoutOption_TASC_B_JAC { get; private set; }

		#endregion Properties


		public override void InitViewModel(IATVApp pApp)
		{
            // App is set first because IsTascLayout, called at the end of this method, and every
            // event handler read App.Scalars.
            App = pApp;
			try
			{
                // Unlike the other controls, TubeLayoutOption is made with its constructor rather
                // than a factory, and its TabViewModel is set on the object afterwards instead of
                // through the bag.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRViewTags.Variable, "TubeLayoutOption");
                propertyBag.WriteProperty(EDRViewTags.ElementInArray, 0);
                TubeLayoutOption = new EDROptionBoxViewModel(pApp, propertyBag);
                TubeLayoutOption.TabViewModel = this;

                // A new selection in the option box reruns the layout enabling logic.
                TubeLayoutOption.SelectionItemChanged += new EventHandler<EDROptionBoxViewModel.SelectionChangedEventArgs>(_TubeLayoutOption_SelectionItemChanged);
			}
			catch (Exception ex)
			{
			}
			try
			{
				// Create TubeOTL object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TubeOTL");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
				bag.WriteProperty(EDRViewTags.Alignment, 0);

				TubeOTL = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);

                // Both events are handled, so clearing TubeOTL reruns the enabling logic just as
                // editing it does.
                TubeOTL.ValueChanged += new EventHandler<ValueChangedEventArgs>(_TubeOTL_ValueChanged);
                TubeOTL.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_TubeOTL_ValueIsEmpty);
			}
			catch (Exception ex)
			{
			}
			try
			{
				//TubePassLayout Group

				// Create ImpProtType object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				// ImpProtType and TubePassLoutType get image size entries of 0 and no handlers;
				// changing them does not rerun the enabling logic here.
				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "ImpProtType");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
                bag.WriteProperty(EDRViewTags.ImageHeight, 0);
                bag.WriteProperty(EDRViewTags.ImageWidth, 0);

				ImpProtType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
			}
			catch (Exception ex)
			{
			}
			try
			{
				// Create TubePassLoutType object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TubePassLoutType");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
                bag.WriteProperty(EDRViewTags.ImageHeight, 0);
                bag.WriteProperty(EDRViewTags.ImageWidth, 0);

				TubePassLoutType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
			}
			catch (Exception ex)
			{
			}
			try
			{
				// Create TubePassNum object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TubePassNum");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);

				// TubePassNum is a plain edit view model, not a PQ one, and no handlers are
				// attached to it.
				TubePassNum = EDREditViewModel.GetEDREditViewModel(pApp, bag);
			}
			catch (Exception ex)
			{
			}
			try
			{
				// Create TubePattern object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TubePattern");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty("CaptionVisibilty", CBCaptionStyle.Default);
				// TubePattern and PassLayoutPosi are the only controls built with an ImageHeight
				// of 50; the others that set an image height use 0.
				bag.WriteProperty(EDRViewTags.ImageHeight, 50);
                bag.WriteProperty(EDRViewTags.ImageWidth, 0);

				TubePattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);

                // Of the combo boxes, only this one and the TASC option one get a selection
                // handler.
                TubePattern.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_TubePattern_SelectionItemChanged);
			}
			catch (Exception ex)
			{
			}
			try
			{
				// Create PassLayoutPosi object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "PassLayoutPosi");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty("CaptionVisibilty", CBCaptionStyle.Default);
				bag.WriteProperty(EDRViewTags.ImageHeight, 50);
                bag.WriteProperty(EDRViewTags.ImageWidth, 0);

				PassLayoutPosi = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
			}
			catch (Exception ex)
			{
			}
			try
			{
				// Create TubePitch object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TubePitch");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
				bag.WriteProperty(EDRViewTags.Alignment, 0);

				TubePitch = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);

                // As with TubeOTL, both a changed and an emptied pitch rerun the enabling logic.
                TubePitch.ValueChanged += new EventHandler<ValueChangedEventArgs>(_TubePitch_ValueChanged);
                TubePitch.ValueIsEmpty += new EventHandler<ValueIsEmptyEventArgs>(_TubePitch_ValueIsEmpty);
			}
			catch (Exception ex)
			{
			}
			try
			{
				// Create EquivDiam object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "EquivDiam");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
				bag.WriteProperty(EDRViewTags.Alignment, 0);

				// EquivDiam gets no handlers, so editing it does not rerun the enabling logic.
				EquivDiam = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
			}
			catch (Exception ex)
            {
            }
			try
			{
				// Create TubeLayoutOption_TASC_B_JAC object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
                // The variable string differs from the property name; it is the same scalar key
                // that IsTascLayout reads, so the two must stay in step.
                bag.WriteProperty(EDRViewTags.Variable, "TubeLayoutOption-TASC-JALDEVIK");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
                bag.WriteProperty(EDRViewTags.ImageHeight, 0);
                bag.WriteProperty(EDRViewTags.ImageWidth, 0);

				TubeLayoutOption_TASC_B_JAC = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);

                // The initial enable state is set only after both controls exist; if
                // TubeLayoutOption was not built, the call below throws into this catch, after
                // this handler is already attached.
                TubeLayoutOption_TASC_B_JAC.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(TubeLayoutOption_TASC_B_JAC_SelectionItemChanged);

                //depends on _TubeLayoutOption_SelectionItemChanged. make sur that item has been created
                TubeLayoutOption.EnableControl(IsTascLayout());

			}
			catch (Exception ex)
			{


			}
		}

        /// <summary>
        /// Runs after every selection in the TASC option combo box: it first clears the
        /// TubeLayoutOption scalar if needed, then sets the enable state, then reruns the layout
        /// enabling logic.
        /// </summary>
        void TubeLayoutOption_TASC_B_JAC_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {


            // Example: a selection that leaves the TASC option scalar at "0", "2" or empty makes
            // IsTascLayout false, so the TubeLayoutOption scalar is set to string.Empty and false
            // is then passed to EnableControl; with "1" the scalar is kept and true is passed.
            if (!IsTascLayout())
            {
                //TubeLayout group is enableded, sync with TubeLayoutOption_TASC_B_JAC
                //Need to reset Tube Layout Option, because if 0 or 2 selected, old value of TubeLayoutOption will kept as is in DB
                App.Scalars["TubeLayoutOption"].set_Value(string.Empty, 0);
            }

            //update tube layout option
            TubeLayoutOption.EnableControl(IsTascLayout());

            // The helper is made after the scalar reset, so EnableLayoutVariable sees the cleared
            // TubeLayoutOption value.
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();


        }

        /// <summary>
        /// Returns false when the TASC option scalar is empty or holds "0" or "2", and true for any
        /// other value; for example "1" gives true.
        /// </summary>
        bool IsTascLayout()
        {
            bool bRes = true;

            // IsEmpty is checked first; the scalar is looked up by name on each check, so a
            // missing key fails here instead of returning false.
            if (App.Scalars["TubeLayoutOption-TASC-JALDEVIK"].IsEmpty() ||
               App.Scalars["TubeLayoutOption-TASC-JALDEVIK"].szValue == "0" ||
               App.Scalars["TubeLayoutOption-TASC-JALDEVIK"].szValue == "2")
            {
                bRes = false;
            }

            return bRes;

        }
      
        /// <summary>
        /// Each handler builds a fresh EnableLayoutHelper from App and EventAggregator, so no
        /// helper state is kept between events.
        /// </summary>
        void _TubePitch_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();
        }

        void _TubePitch_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();
        }


        /// <summary>
        /// Clearing TubeOTL reruns the same enabling pass as a value change.
        /// </summary>
        void _TubeOTL_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();
        }

        void _TubeOTL_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();

        }

        /// <summary>
        /// A new tube pattern selection reruns the layout enabling logic; PassLayoutPosi has no
        /// handler of its own.
        /// </summary>
        void _TubePattern_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {

            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();


        }

        /// <summary>
        /// Reached only through the subscription made in InitViewModel once TubeLayoutOption is
        /// built.
        /// </summary>
        void _TubeLayoutOption_SelectionItemChanged(object sender, EDROptionBoxViewModel.SelectionChangedEventArgs e)
        {
            new EnableLayoutHelper(App, EventAggregator).EnableLayoutVariable();
        }
    }
}
