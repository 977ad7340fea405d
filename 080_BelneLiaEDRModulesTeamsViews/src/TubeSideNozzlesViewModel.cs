/*
 * Builds the view model for a tab of tube side nozzle inputs: a localized label plus seven combo
 * box view models and one PQ edit list view model, each tied by name to an application variable.
 * InitViewModel stores the application, loads the label through LoadLanguage, and then fills each
 * property from its own EDRPropertyBag through the static GetEDR... factories. Each control is
 * created inside its own try block, so one that throws stays null while the rest are still built.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using Infragistics.Windows.Ribbon;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.Common;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class TubeSideNozzlesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for the localized label; it is written through NozTubeSide so that the
        /// change notification fires.
        /// </summary>
        private string _NozTubeSide;

		public TubeSideNozzlesViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			// Caption the tab falls back on by default.
			TabCaptionDefault = "Tube Side Nozzles";
		}

		public string NozTubeSide
		{
			get { return _NozTubeSide; }
			// Notify runs on every assignment, even when the new text equals the old one.
			set { _NozTubeSide = value; Notify("NozTubeSide"); }
		}

		#region Properties
		/// <summary>
		/// Private setters mean only InitViewModel assigns these, so each is null until it runs, or
		/// stays null if building that control threw.
		/// </summary>
		public EDRComboBoxViewModel TSNozCodeFlgType { get; private set; }
		public EDRComboBoxViewModel TSNozFlgType { get; private set; }
		public EDRComboBoxViewModel TSNozFlgDes { get; private set; }
		public EDRComboBoxViewModel TSNozCplngsonNozs { get; private set; }
		public EDRComboBoxViewModel TSNozCodeFaceType { get; private set; }
        public EDRComboBoxViewModel TSNozRating { get; private set; }
        public EDRComboBoxViewModel TSNozFaceType { get; private set; }
        public EDRPQEditListViewModel TSNozElevVessWall { get; private set; }
		#endregion Properties

		public override void LoadLanguage(IATVApp pApp)
		{
			// A null app returns early and leaves the previous label untouched, so calling this
			// before an app exists does no harm.
			if (null == pApp) return;
			// The label is looked up with the app's name, the key "NozTubeSide" and the app's
			// current language, using the app's ATVService as an IATVService.
			NozTubeSide = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "NozTubeSide", pApp.Language);
		}

		public override void InitViewModel(IATVApp pApp)
		{
			this.App = pApp;

			LoadLanguage(pApp);

			try
			{
				// Create TSNozElevVessWall object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				// Every bag carries this tab, the variable name and element 0; the factory
				// receives only pApp and the bag, so these entries are all it gets about the
				// control.
				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TSNozElevVessWall");
				// Only this control gets a List entry, "NozzleElev", and it gets Alignment 0 as
				// well.
				bag.WriteProperty(EDRViewTags.List, "NozzleElev");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
				bag.WriteProperty(EDRViewTags.Alignment, 0);

				TSNozElevVessWall = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, bag);
			}
			catch (Exception ex)
			{

			}
			// Each control is built in its own try block with a fresh bag, so an exception here
			// still leaves the controls after it to be created.
			try
			{
				// Create TSNozCodeFlgType object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TSNozCodeFlgType");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
                // Only TSNozCodeFlgType, TSNozFlgType and TSNozCodeFaceType get explicit
                // ImageHeight and ImageWidth of 0; the other combo boxes leave these keys out of
                // their bags.
                bag.WriteProperty(EDRViewTags.ImageHeight, 0);
                bag.WriteProperty(EDRViewTags.ImageWidth, 0);

				TSNozCodeFlgType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
			}
			catch (Exception ex)
			{

			}
			try
			{
				// Create TSNozFlgType object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TSNozFlgType");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
                bag.WriteProperty(EDRViewTags.ImageHeight, 0);
                bag.WriteProperty(EDRViewTags.ImageWidth, 0);

				TSNozFlgType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
			}
			catch (Exception ex)
			{

			}
			try
			{
				// Create TSNozFlgDes object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TSNozFlgDes");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);

				// No image size entries are written here, unlike the flange type combo boxes
				// above.
				TSNozFlgDes = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
			}
			catch (Exception ex)
			{

			}
			try
			{
				// Create TSNozCplngsonNozs object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TSNozCplngsonNozs");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);

				TSNozCplngsonNozs = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
			}
			catch (Exception ex)
			{

			}
			try
			{
				// Create TSNozCodeFaceType object and set the properties in the correct nomenclature.
				EDRPropertyBag bag = new EDRPropertyBag();

				bag.WriteProperty(EDRViewTags.TabViewModel, this);
				bag.WriteProperty(EDRViewTags.Variable, "TSNozCodeFaceType");
				bag.WriteProperty(EDRViewTags.ElementInArray, 0);
				bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);
                bag.WriteProperty(EDRViewTags.ImageHeight, 0);
                bag.WriteProperty(EDRViewTags.ImageWidth, 0);

				TSNozCodeFaceType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
			}
			catch (Exception ex)
			{

			}

            // TSNozRating and TSNozFaceType are built the same way as TSNozFlgDes, with no image
            // size entries.
            try
            {
                // Create TSNozRating object and set the properties in the correct nomenclature.
                EDRPropertyBag bag = new EDRPropertyBag();

                bag.WriteProperty(EDRViewTags.TabViewModel, this);
                bag.WriteProperty(EDRViewTags.Variable, "TSNozRating");
                bag.WriteProperty(EDRViewTags.ElementInArray, 0);
                bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);

                TSNozRating = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch (Exception ex)
            {

            }
            try
            {
                // Create TSNozFaceType object and set the properties in the correct nomenclature.
                EDRPropertyBag bag = new EDRPropertyBag();

                bag.WriteProperty(EDRViewTags.TabViewModel, this);
                bag.WriteProperty(EDRViewTags.Variable, "TSNozFaceType");
                bag.WriteProperty(EDRViewTags.ElementInArray, 0);
                bag.WriteProperty(EDRViewTags.CaptionVisibility, CBCaptionStyle.Default);

                // This is the last control built; nothing is subscribed to its events, because
                // this tab attaches no handlers.
                TSNozFaceType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch (Exception ex)
            {

            }

        }
    }
}
