/*
 * Builds the fuel form from three fuel tabs and watches the CalcType_NumProcStreams scalar through
 * an EDRScalarNotifyViewModel. When that scalar changes, each of the three tabs recreates its
 * grid; UnSubscribeEvent detaches that handler.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
	public class FuelFormViewModel : FormViewModelBase
	{
		private CHONSFuelViewModel _CHONSFuelTab;
		private FuelViewModel _FuelTab;
		private GaseousFuelViewModel _GaseousFuelTab;

		private EDRScalarNotifyViewModel _numStreams;

		protected override void InitTabsInForm()
		{
			_FuelTab = new FuelViewModel(UnitContainer);
			_GaseousFuelTab = new GaseousFuelViewModel(UnitContainer);
			_CHONSFuelTab = new CHONSFuelViewModel(UnitContainer);
			AddTab(new FuelView(), _FuelTab);
			AddTab(new GaseousFuelView(), _GaseousFuelTab);
			AddTab(new CHONSFuelView(), _CHONSFuelTab);

			var propertyBag = new EDRPropertyBag();
			propertyBag.WriteProperty("Variable", "CalcType_NumProcStreams");
			_numStreams = new EDRScalarNotifyViewModel(_App, propertyBag);

			// The handler stays attached until UnSubscribeEvent removes it.
			_numStreams.ItemChanged += _numStreams_ItemChanged;
		}

		private void _numStreams_ItemChanged(object sender, System.EventArgs e)
		{
			// this will re create ATVGridView widget to prevent incorrect state caused by number of streams changed
			_FuelTab.CreategrdFuel1();
			_GaseousFuelTab.CreategrdGaseous();
			_CHONSFuelTab.CreategrdChons();
		} 

		public override void UnSubscribeEvent()
		{
			// The watcher is created only in InitTabsInForm, so this guards against unsubscribing
			// before it exists.
			if(_numStreams != null)
			{
				_numStreams.ItemChanged -= _numStreams_ItemChanged;
			}
			base.UnSubscribeEvent();
		}
	}
}
