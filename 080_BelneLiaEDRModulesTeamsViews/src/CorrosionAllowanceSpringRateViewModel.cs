/*
 * Backs a form tab with nine bound input fields, split between plain edit controls and P/Q edit
 * controls. The constructor sets only the default tab caption. InitViewModel then builds each
 * field in turn: it fills a fresh property bag with this tab, the field's variable name, array
 * element 0 and the default caption style, adds alignment 0 for P/Q controls, and passes the bag
 * with the application object to the matching static factory. Each field is built inside its own
 * try/catch, so a failure leaves that one property null while the remaining fields are still
 * created.
 */
namespace BelneLia.EDR.Modules.TeamsViews
{
	using BelneLia.EDR.Infrastructure.BasicDataTypes;
	using BelneLia.EDR.Infrastructure.CommonViewModel;
	
	using ATVInterfacesVB;
	using Microsoft.Practices.Unity;

	using BelneLia.EDR.Infrastructure;

	public class CorrosionAllowanceSpringRateViewModel
		: FormTabViewModelBase
    {
		#region Constructor

		/// <summary>
		/// The unity container goes straight to the base class; no child view model exists yet, so
		/// every field property stays null until InitViewModel runs.
		/// </summary>
		public CorrosionAllowanceSpringRateViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
			this.TabCaptionDefault = "Corrosion Allowance/Spring Rate";
		}

		#endregion

		#region Properties

		/// <summary>
		/// Private setters mean these are assigned only inside this class, which the shown code
		/// does solely in InitViewModel; any consumer must allow for null.
		/// </summary>
		public EDREditViewModel EJCycleLife { get; private set; }
		public EDRPQEditViewModel EJSpRateNew { get; private set; }
		public EDRPQEditViewModel EJSpRateCorr { get; private set; }
		public EDREditViewModel EJLoc2 { get; private set; }
		public EDREditViewModel EJLoc1 { get; private set; }
		public EDREditViewModel EJNum { get; private set; }
		public EDRPQEditViewModel EJAllStrDes { get; private set; }
		public EDREditViewModel EJKgFactor { get; private set; }
		public EDRPQEditViewModel EJCorAll { get; private set; }

		#endregion
		/// <summary>
		/// The application object is handed unchanged to every factory call, and each block creates
		/// its own bag so no setting carries over from one field to the next.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
        {
            #region EJCorAll

            try
			{
				// Create Dynamic Property Bag for P/Q control for CorAll
				EDRPropertyBag epb = new EDRPropertyBag();
				// The tab registers itself under the TabViewModel key so the created control view
				// model receives a reference to this tab.
				epb.WriteProperty("TabViewModel", this);
				// The Variable string is the same text as the property that receives the result.
				epb.WriteProperty("Variable", "EJCorAll");
				// ElementInArray is 0 for every field on this tab.
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				// Alignment is written only for the four P/Q controls; the five plain edit bags
				// never set it.
				epb.WriteProperty("Alignment", 0);

				// The P/Q factory builds its view model from the application object and the
				// finished bag; if anything above throws, the empty catch leaves EJCorAll null.
				EJCorAll = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epb); 
			}
			catch { }
			#endregion

			#region EJCycleLife
			try
			{
				// Create Dynamic Property Bag for edit control for EJCycleLife
				EDRPropertyBag epb = new EDRPropertyBag();
				epb.WriteProperty("TabViewModel", this);
				epb.WriteProperty("Variable", "EJCycleLife");
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

				// Plain edit fields use GetEDREditViewModel, which takes the same two arguments as
				// the P/Q factory.
				EJCycleLife = EDREditViewModel.GetEDREditViewModel(pApp, epb); 
			}
			catch { }
			#endregion

			#region EJSpRateNew
			try
			{
				// Create Dynamic Property Bag for P/Q control for EJSpRateNew
				EDRPropertyBag epb = new EDRPropertyBag();
				epb.WriteProperty("TabViewModel", this);
				epb.WriteProperty("Variable", "EJSpRateNew");
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				epb.WriteProperty("Alignment", 0);

				EJSpRateNew = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epb); 
			}
			catch { }
			#endregion

			#region EJSpRateCorr
			try
			{
				// Create Dynamic Property Bag for P/Q control for EJSpRateCorr
				EDRPropertyBag epb = new EDRPropertyBag();
				epb.WriteProperty("TabViewModel", this);
				epb.WriteProperty("Variable", "EJSpRateCorr");
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				epb.WriteProperty("Alignment", 0);

				EJSpRateCorr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epb); 
			}
			catch { }
			#endregion

			#region EJLoc2
			try
			{
				// Create Dynamic Property Bag for edit control for EJLoc2
				EDRPropertyBag epb = new EDRPropertyBag();
				epb.WriteProperty("TabViewModel", this);
				epb.WriteProperty("Variable", "EJLoc2");
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

				EJLoc2 = EDREditViewModel.GetEDREditViewModel(pApp, epb); 
			}
			catch { }
			#endregion
			#region EJLoc1
			try
			{
				// Create Dynamic Property Bag for edit control for EJLoc1
				EDRPropertyBag epb = new EDRPropertyBag();
				epb.WriteProperty("TabViewModel", this);
				epb.WriteProperty("Variable", "EJLoc1");
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

				EJLoc1 = EDREditViewModel.GetEDREditViewModel(pApp, epb); 
			}
			catch { }
			#endregion

			#region EJNum
			try
			{
				// Create Dynamic Property Bag for edit control for EJNum
				EDRPropertyBag epb = new EDRPropertyBag();
				epb.WriteProperty("TabViewModel", this);
				epb.WriteProperty("Variable", "EJNum");
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

				EJNum = EDREditViewModel.GetEDREditViewModel(pApp, epb); 
			}
			catch { }
			#endregion

			#region EJAllStrDes
			try
			{
				// Create Dynamic Property Bag for P/Q control for EJAllStrDes
				EDRPropertyBag epb = new EDRPropertyBag();
				epb.WriteProperty("TabViewModel", this);
				epb.WriteProperty("Variable", "EJAllStrDes");
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
				epb.WriteProperty("Alignment", 0);

				EJAllStrDes = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epb); 
			}
			catch { }
			#endregion

			#region EJKgFactor
			try
			{
				// Create Dynamic Property Bag for edit control for EJKgFactor
				EDRPropertyBag epb = new EDRPropertyBag();
				epb.WriteProperty("TabViewModel", this);
				epb.WriteProperty("Variable", "EJKgFactor");
				epb.WriteProperty("ElementInArray", 0);
				epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

				// EJKgFactor is the last field built, and no step after it checks whether any of
				// the nine properties ended up null.
				EJKgFactor = EDREditViewModel.GetEDREditViewModel(pApp, epb); 
			}
			catch { }
			#endregion
		}
    }	
}
