/*
 * Backs a tab page with five named properties, each bound to an input under "@main.Input". The
 * static constructor registers every declaration once for the type, and each getter reads its
 * value through the base GetValue using that declaration. Four of the five inputs share one enable
 * condition taken from the PSSECRET node, so they switch on and off together. The void fraction
 * input is registered without an enable condition. There are no commands or setters.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.Localization.Properties;


    public  class MMPetrofrac_PacSiz_Stichl_ViewModel : MMTabPageViewModel
    {
        #region Property declarations

        /// <summary>
        /// Each declaration is assigned once in the static constructor and is the key its
        /// same-named getter passes to GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPS_SPArea_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_Voidfr_var1_Property;
        public static readonly CxvPropertyDeclaration txtPS_Stich1_var1_Property;
        public static readonly CxvPropertyDeclaration txtPS_Stich3_var1_Property;
        public static readonly CxvPropertyDeclaration txtPS_Stich2_var1_Property;

        #endregion

        #region Constructors and Destructors

        public MMPetrofrac_PacSiz_Stichl_ViewModel()
        {
        }

        static MMPetrofrac_PacSiz_Stichl_ViewModel()
        {
			// Area and the three txtPS_Stich inputs all test the same "@main.CC
			// Nodes.PSSECRET.@id" path, so changing that node affects all four together.
			lbtuPS_SPArea_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_SPArea_var1", typeof(MMPetrofrac_PacSiz_Stichl_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_SPAREA.@id",
					 IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.PSSECRET.@id",
						},
				});
			// No IsEnabledCondition is set here, unlike the other four inputs on this page.
			lbtuPS_Voidfr_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Voidfr_var1", typeof(MMPetrofrac_PacSiz_Stichl_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_VOIDFR.@id",
				});
			txtPS_Stich1_var1_Property = CxvPropertyDeclaration.Register("txtPS_Stich1_var1", typeof(MMPetrofrac_PacSiz_Stichl_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_STICH1.@id",
					 IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.PSSECRET.@id",
						},
				});
			txtPS_Stich3_var1_Property = CxvPropertyDeclaration.Register("txtPS_Stich3_var1", typeof(MMPetrofrac_PacSiz_Stichl_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_STICH3.@id",
					 IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.PSSECRET.@id",
						},
				});
			txtPS_Stich2_var1_Property = CxvPropertyDeclaration.Register("txtPS_Stich2_var1", typeof(MMPetrofrac_PacSiz_Stichl_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_STICH2.@id",
					 IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.PSSECRET.@id",
						},
				});
        }
        #endregion


        #region Public properties

        /// <summary>
        /// Each getter only forwards its declaration to GetValue and returns the result untyped.
        /// </summary>
        public object lbtuPS_SPArea_var1
        {
            get
            {
                return this.GetValue(lbtuPS_SPArea_var1_Property);
            }
        }
        public object lbtuPS_Voidfr_var1
        {
            get
            {
                return this.GetValue(lbtuPS_Voidfr_var1_Property);
            }
        }
        public object txtPS_Stich1_var1
        {
            get
            {
                return this.GetValue(txtPS_Stich1_var1_Property);
            }
        }
        public object txtPS_Stich3_var1
        {
            get
            {
                return this.GetValue(txtPS_Stich3_var1_Property);
            }
        }
        public object txtPS_Stich2_var1
        {
            get
            {
                return this.GetValue(txtPS_Stich2_var1_Property);
            }
        }
        #endregion
    }
}
