/*
 * Convergence settings tab. InitViewModel derives MetaDBPath in the same way as the connections
 * diagram and convection banks tabs. It then builds one edit model per scalar calculation setting,
 * each through a property bag naming the variable, element 0, a 5000 caption width and a left
 * caption. The iteration count and the two relaxation factors use plain edit models, while
 * convergence temperature and pressure use EDRPQEditViewModel with an extra Alignment of 0. Each
 * build sits in its own try block, so one failure leaves only that property null and the rest are
 * still created.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
	public class ConvergenceViewModel : FormTabViewModelBase
	{
		public ConvergenceViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			this.TabCaptionDefault = "Convergence";
		}

		public string MetaDBPath
		{
			get;
			private set;
		}

		/// <summary>
		/// These properties stay null until InitViewModel runs, and stay null afterwards if their
		/// build failed.
		/// </summary>
		public EDREditViewModel Calc_NumIterations
		{
			get;
			private set;
		}

        public EDREditViewModel Calc_RelaxationFactor
        {
            get;
            private set;
        }

        /// <summary>
        /// Temperature and pressure are held as EDRPQEditViewModel, a different type from the plain
        /// edit models around them.
        /// </summary>
        public EDRPQEditViewModel Calc_ConvergenceTemperature
        {
            get;
            private set;
        }

        public EDRPQEditViewModel Calc_ConvergencePressure
        {
            get;
            private set;
        }

        public EDREditViewModel Calc_PresRelaxationFactor
        {
            get;
            private set;
        }


        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
			string NavigatorDBVersion = "Tasc";

			this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + NavigatorDBVersion + ".mdb";

			// A fresh bag is made per setting, so properties written for one variable never carry
			// over to the next.
			try
			{
				EDRPropertyBag bag = new EDRPropertyBag();
				bag.WriteProperty("TabViewModel", this);
				bag.WriteProperty("Variable", "Calc_NumIterations");
				bag.WriteProperty("ElementInArray", 0);
				bag.WriteProperty("CaptionWidth", 5000);
				bag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
				this.Calc_NumIterations = EDREditViewModel.GetEDREditViewModel(pApp, bag);
			}
			catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Calc_RelaxationFactor");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                this.Calc_RelaxationFactor = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Calc_ConvergenceTemperature");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                // Alignment is written only for the two EDRPQEditViewModel settings; the plain
                // edit models get no alignment entry.
                bag.WriteProperty("Alignment", 0);
                this.Calc_ConvergenceTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Calc_ConvergencePressure");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                bag.WriteProperty("Alignment", 0);
                this.Calc_ConvergencePressure = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bag);
            }
            catch { }
            // The pressure relaxation factor is built last and, like the first two settings, as a
            // plain edit model without Alignment.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Calc_PresRelaxationFactor");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionLeft);
                this.Calc_PresRelaxationFactor = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch { }

        }
    }
}
