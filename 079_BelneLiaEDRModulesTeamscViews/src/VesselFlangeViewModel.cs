/*
 * Builds a form tab with two localized captions and eight child editors of four kinds, created the
 * same way: a fresh property bag per child, passed to a static factory inside its own catch-all
 * try block. It also links VessOD and VessID through their ValueIsEmpty events. When one reports a
 * value, the handler disables the other's scalar in base.App.Scalars. Clearing it enables the
 * other again, so a value typed into one locks the other until it is emptied. The handlers act
 * only after InitViewModel has stored the app.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

using ValueIsEmptyEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueIsEmptyEventArgs;
namespace BelneLia.EDR.Modules.TeamscViews
{
	public class VesselFlangeViewModel : FormTabViewModelBase
	{
		private string _Geometry;
		private string _Vessel;

        public string Vessel
		{
			get
			{
				return _Vessel;
			}
			set
			{
				_Vessel = value;
				Notify("Vessel");
			}
		}
		public string Geometry
		{
			get
			{
				return _Geometry;
			}
			set
			{
				_Geometry = value;
				Notify("Geometry");
			}
		}
        /// <summary>
        /// Each child is null until InitViewModel runs and stays null if its factory threw; the
        /// private setters keep all assignment inside InitViewModel.
        /// </summary>
        public EDREditLstViewModel ShlJE { get; private set; }
        public EDRPQEditViewModel VessOD { get; private set; }
        public EDRPQEditViewModel VessID { get; private set; }
        public EDRPQEditViewModel VessThk { get; private set; }
        public EDREditViewModel TubePasses { get; private set; }
        public EDRComboBoxViewModel FlgFacingType { get; private set; }
        public EDRComboBoxViewModel FlgTypeASME { get; private set; }
        public EDRComboBoxViewModel FlgAttTo { get; private set; }

		/// <summary>
		/// Only passes the container on and sets the fallback caption; neither child editors nor
		/// event links exist yet.
		/// </summary>
		public VesselFlangeViewModel(IUnityContainer container)
			: base(container)
		{
			base.TabCaptionDefault = "Vessel/Flange";
		}

		/// <summary>
		/// Reads the Vessel and Geometry captions for the app name and language; a null app returns
		/// early and leaves earlier captions unchanged.
		/// </summary>
		public override void LoadLanguage(IATVApp pApp)
		{
			if (pApp == null)
			{
				return;
			}
			Vessel = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Vessel", pApp.Language);
			Geometry = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Geometry", pApp.Language);
		}

		/// <summary>
		/// App is stored before any handler is attached, because both ValueIsEmpty handlers do
		/// nothing while base.App is null.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
		{
			base.App = pApp;
			LoadLanguage(pApp);
			try
			{
				EDRPropertyBag pProp = new EDRPropertyBag();
				pProp.WriteProperty("TabViewModel", this);
				pProp.WriteProperty("Variable", "ShlJE");
				pProp.WriteProperty("ElementInArray", 0);
				pProp.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp.WriteProperty("List", "JointEff");
				ShlJE = EDREditLstViewModel.GetEDREditLstViewModel(pApp, pProp);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp2 = new EDRPropertyBag();
				pProp2.WriteProperty("TabViewModel", this);
				pProp2.WriteProperty("Variable", "VessOD");
				pProp2.WriteProperty("ElementInArray", 0);
				pProp2.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp2.WriteProperty("Alignment", 0);
				VessOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp2);
				// The handler is attached in the same try block as the factory call. If the
				// factory throws, or returns null so the += throws, VessOD is left without its
				// link to VessID.
				VessOD.ValueIsEmpty += _VessOD_ValueIsEmpty;
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp3 = new EDRPropertyBag();
				pProp3.WriteProperty("TabViewModel", this);
				pProp3.WriteProperty("Variable", "VessID");
				pProp3.WriteProperty("ElementInArray", 0);
				pProp3.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp3.WriteProperty("Alignment", 0);
				VessID = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp3);
				// Mirror of the VessOD link: VessID emptiness now drives whether the VessOD scalar
				// is enabled.
				VessID.ValueIsEmpty += _VessID_ValueIsEmpty;
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp4 = new EDRPropertyBag();
				pProp4.WriteProperty("TabViewModel", this);
				pProp4.WriteProperty("Variable", "VessThk");
				pProp4.WriteProperty("ElementInArray", 0);
				pProp4.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp4.WriteProperty("Alignment", 0);
				VessThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pProp4);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp5 = new EDRPropertyBag();
				pProp5.WriteProperty("TabViewModel", this);
				pProp5.WriteProperty("Variable", "TubePasses");
				pProp5.WriteProperty("ElementInArray", 0);
				pProp5.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				// TubePasses uses the plain EDREditViewModel factory and gets no Alignment key.
				TubePasses = EDREditViewModel.GetEDREditViewModel(pApp, pProp5);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp6 = new EDRPropertyBag();
				pProp6.WriteProperty("TabViewModel", this);
				pProp6.WriteProperty("Variable", "FlgFacingType");
				pProp6.WriteProperty("ElementInArray", 0);
				pProp6.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				// Both flange combo boxes ask for 50 by 50 images.
				pProp6.WriteProperty("ImageHeight", 50);
				pProp6.WriteProperty("ImageWidth", 50);
                FlgFacingType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pProp6);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp7 = new EDRPropertyBag();
				pProp7.WriteProperty("TabViewModel", this);
				pProp7.WriteProperty("Variable", "FlgTypeASME");
				pProp7.WriteProperty("ElementInArray", 0);
				pProp7.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				pProp7.WriteProperty("ImageHeight", 50);
				pProp7.WriteProperty("ImageWidth", 50);
                FlgTypeASME = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pProp7);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag pProp8 = new EDRPropertyBag();
				pProp8.WriteProperty("TabViewModel", this);
				pProp8.WriteProperty("Variable", "FlgAttTo");
				pProp8.WriteProperty("ElementInArray", 0);
				pProp8.WriteProperty("CaptionVisibility", CBCaptionStyle.visible);
				// FlgAttTo passes 0 for both image sizes, unlike the two combos above.
				pProp8.WriteProperty("ImageHeight", 0);
				pProp8.WriteProperty("ImageWidth", 0);
                FlgAttTo = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pProp8);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Example: typing into VessID raises IsEmpty false, so Scalars["VessOD"].Enabled becomes
		/// false. Clearing VessID raises IsEmpty true, and VessOD is enabled again. It changes the
		/// application scalar, not the VessOD view model property.
		/// </summary>
		private void _VessID_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
		{
			if (base.App != null)
			{
				if (e.IsEmpty)
				{
					base.App.Scalars["VessOD"].Enabled = true;
				}
				else
				{
					base.App.Scalars["VessOD"].Enabled = false;
				}
			}
		}

		/// <summary>
		/// Same rule in reverse: a value in VessOD disables the VessID scalar, and emptying VessOD
		/// enables it again.
		/// </summary>
		private void _VessOD_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
		{
			if (base.App != null)
			{
				if (e.IsEmpty)
				{
					base.App.Scalars["VessID"].Enabled = true;
				}
				else
				{
					base.App.Scalars["VessID"].Enabled = false;
				}
			}
		}
	}
}
