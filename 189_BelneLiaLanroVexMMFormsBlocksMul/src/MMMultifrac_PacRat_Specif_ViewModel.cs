/*
 * Declares the bindings for a tab page's view model: each static CxvPropertyDeclaration registers
 * a named property against this type with a data path into the @main tree, and a matching
 * read-only wrapper fetches its current value through GetValue. Several declarations add an
 * IsEnabledCondition that tests a node under "@main.CC Nodes". A multi-map declaration turns a
 * two-option choice into values for OPT_PR_HETP. A lazily built command, gated by a logical
 * property, opens another form and passes record and type parameters to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// MMMultifrac_PacRat_Specif names this type through ViewModelType in its constructor.
    /// </summary>
    public class MMMultifrac_PacRat_Specif_ViewModel : MMTabPageViewModel
    {
        #region CxvPropertyDeclarations and wrappers
        
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(
			"MMSpinBox1_var1",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {                
                DataPath = @"@main.Input.PR_COL.@id"
            });

		/// <summary>
		/// spnEnd reads PR_STAGE2 and spnStart, declared next, reads PR_STAGE1, as two separate
		/// variables.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnEnd_var1_Property = CxvPropertyDeclaration.Register(
			"spnEnd_var1",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {                
                DataPath = @"@main.Input.PR_STAGE2.@id"
            });

		public static readonly CxvPropertyDeclaration spnStart_var1_Property = CxvPropertyDeclaration.Register(
			"spnStart_var1",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {                
                DataPath = @"@main.Input.PR_STAGE1.@id"
            });

		/// <summary>
		/// Exposed as a multi-value string and, alone among the four combo-box declarations here,
		/// marked Sorted.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPR_Packtype_PR_PACKTYPE_Property = CxvPropertyDeclaration.Register(
			"cboPR_Packtype_PR_PACKTYPE",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {     
                ExposeAs = CxvVariableTypeCode.MultiValueString,
                DataPath = @"@main.Input.PR_PACKTYPE.@id",
                Sorted = true
            });
        
        /// <summary>
        /// Backing field for the lazily created command; stays null until cmdDataBase_Command is
        /// first read.
        /// </summary>
        private ICommand _cmdDataBase_Command;
		public ICommand cmdDataBase_Command
		{
			// The ?? assignment builds the CxvDelegateCommand once and returns that same instance
			// on later reads. The third argument evaluates to
			// "cmdDataBase_Command_CanExcute.Value", tying the command to the logical property at
			// the end of the class; that static field is declared later, but this instance getter
			// can only run after all static initializers have finished.
			get { return _cmdDataBase_Command ?? (_cmdDataBase_Command = new CxvDelegateCommand<object>(cmdDataBase_CommandExecute, this,
                cmdDataBase_Command_CanExcute_Property.Name + @".Value")); }
		}
        
		/// <summary>
		/// A separate enable test on the PRSPC4 node, distinct from the GEPRSTICHL2 node that
		/// cmdDataBase_Command_CanExcute reads.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdDataBase_var1_Property = CxvPropertyDeclaration.Register(
			"cmdDataBase_var1",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
			new CxvCmdButtonProperty
			{
				IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PRSPC4.@id" }
			});
        
		public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_display",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {                
                DataPath = @"@main.Input.PR_DIAM.@id"
            });

		/// <summary>
		/// The value comes from PR_PACK_FAC, while its enabled state follows the PRFCTR node test.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPR_Pack_Fac_0_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuPR_Pack_Fac_0_var1",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
			new CxvVariableProperty
			{    
				DataPath = @"@main.Input.PR_PACK_FAC.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PRFCTR.@id" }
			});

		public static readonly CxvPropertyDeclaration cboPR_Vendor_display_Property = CxvPropertyDeclaration.Register(
			"cboPR_Vendor_display",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {     
                ExposeAs = CxvVariableTypeCode.MultiValueString,     
                DataPath = @"@main.Input.PR_VENDOR.@id"
            });

		public static readonly CxvPropertyDeclaration cboPR_Pack_Mat_display_Property = CxvPropertyDeclaration.Register(
			"cboPR_Pack_Mat_display",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {     
                ExposeAs = CxvVariableTypeCode.MultiValueString,     
                DataPath = @"@main.Input.PR_PACK_MAT.@id"
            });

		public static readonly CxvPropertyDeclaration cboPR_Pack_Size_display_Property = CxvPropertyDeclaration.Register(
			"cboPR_Pack_Size_display",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {     
                ExposeAs = CxvVariableTypeCode.MultiValueString,     
                DataPath = @"@main.Input.PR_PACK_SIZE.@id"
            });

		public static readonly CxvPropertyDeclaration lblPR_Pack_Size_var1_Property = CxvPropertyDeclaration.Register(
			"lblPR_Pack_Size_var1",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvVariableProperty
            {                
                DataPath = @"@main.Input.PR_PACK_SIZE"
            });

		/// <summary>
		/// Maps the option chosen in the group onto the single variable ogrOPT_PR_HT_display, bound
		/// to OPT_PR_HETP: option 1 maps to "HETP" and option 2 to "HEIGHT". Each option carries
		/// English display text plus a resource key for its localized text.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrOPT_PR_HT_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrOPT_PR_HT_MultiMap",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
			new CxvMultiMapProperty
			{
				Variables = 
				{														
					new CxvMultiMapVariable { Name = "ogrOPT_PR_HT_display", DataPath = @"@main.Input.OPT_PR_HETP.@id" }
				},
			
				Options =
				{
					new CxvMultiMapOption 
					{ 
						Display = "Height equivalent to a theoretical plate (HETP):", DisplayResourceKey = "MMMultifrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl", Value = "ogrOPT_PR_HT_MultiMapOption_1",
						Values =
						{
							new CxvMultiMapValue { Variable = "ogrOPT_PR_HT_display", Value = "HETP" }
						}
					},
					new CxvMultiMapOption 
					{ 
						Display = "Section packing height:", DisplayResourceKey = "MMMultifrac_PacRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_", Value = "ogrOPT_PR_HT_MultiMapOption_2",
						Values =
						{
							new CxvMultiMapValue { Variable = "ogrOPT_PR_HT_display", Value = "HEIGHT" }
						}
					},
				}
			});

		/// <summary>
		/// The HETP value and the packing height below are each gated by their own node test,
		/// OPTPRHETP and OPTPRHEIGHT respectively.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPR_HETP_0_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuPR_HETP_0_var1",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
			new CxvVariableProperty
			{    
				DataPath = @"@main.Input.PR_HETP.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTPRHETP.@id" }
			});

		public static readonly CxvPropertyDeclaration lbtuPR_Pack_Ht_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuPR_Pack_Ht_var1",
			typeof(MMMultifrac_PacRat_Specif_ViewModel),
			new CxvVariableProperty
			{    
				DataPath = @"@main.Input.PR_PACK_HT.@id",
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTPRHEIGHT.@id" }
			});
        
		#endregion

        /// <summary>
        /// Read-only wrappers: each returns GetValue for its declaration as an untyped object, and
        /// none has a setter.
        /// </summary>
        public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); } }
        public object spnEnd_var1 { get { return GetValue(spnEnd_var1_Property); } }
        public object spnStart_var1 { get { return GetValue(spnStart_var1_Property); } }
        public object cboPR_Packtype_PR_PACKTYPE { get { return GetValue(cboPR_Packtype_PR_PACKTYPE_Property); } }
        public object cmdDataBase_var1 { get { return GetValue(cmdDataBase_var1_Property); } }
        public object MMLBUText1_display { get { return GetValue(MMLBUText1_display_Property); } }
        public object lbtuPR_Pack_Fac_0_var1 { get { return GetValue(lbtuPR_Pack_Fac_0_var1_Property); } }
        public object cboPR_Vendor_display { get { return GetValue(cboPR_Vendor_display_Property); } }
        public object cboPR_Pack_Mat_display { get { return GetValue(cboPR_Pack_Mat_display_Property); } }
        public object cboPR_Pack_Size_display { get { return GetValue(cboPR_Pack_Size_display_Property); } }
        public object lblPR_Pack_Size_var1 { get { return GetValue(lblPR_Pack_Size_var1_Property); } }
        public object ogrOPT_PR_HT_MultiMap { get { return GetValue(ogrOPT_PR_HT_MultiMap_Property); } }
        public object lbtuPR_HETP_0_var1 { get { return GetValue(lbtuPR_HETP_0_var1_Property); } }
        public object lbtuPR_Pack_Ht_var1 { get { return GetValue(lbtuPR_Pack_Ht_var1_Property); } }

        /// <summary>
        /// The parameter is ignored. A new DisplayFormEventArgs is built on each execution and
        /// handed to DisplayForm with the prog id of the form to open, a help file and help id 200,
        /// a localized short name, zero legacy flags and prompts turned off.
        /// </summary>
        private void cmdDataBase_CommandExecute(object parameter)
        {
            DisplayFormEventArgs args = new DisplayFormEventArgs
            {
                FormProgId = "MMRadfrac.MMRadfrac_Packsr_DataBa",
                HelpFile = "Radfrac.hlp",
                HelpId = 200,
                ShortName = Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters,
                LegacyFlags = 0,
                ShowPrompts = false,
            };
            // Because the args object is fresh each time, these two keys are added once per object
            // and never repeat; they pass RECORDTYPE=MULTIFRAC and TYPE=PACKRATING along with the
            // request.
            args.Parameters.Add("RECORDTYPE", "MULTIFRAC");
            args.Parameters.Add("TYPE", "PACKRATING");
            DisplayForm(args);
        }

		#region Command_CanExcute
        
        public CxvLogicalPropertyData cmdDataBase_Command_CanExcute
        {
            // The as cast yields null when the stored value is not a CxvLogicalPropertyData.
            get { return GetValue(cmdDataBase_Command_CanExcute_Property) as CxvLogicalPropertyData; }
        }
        /// <summary>
        /// Reads the GEPRSTICHL2 node; its registered name plus ".Value" is the path that
        /// cmdDataBase_Command hands to its CxvDelegateCommand.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdDataBase_Command_CanExcute_Property = CxvPropertyDeclaration.Register(
            @"cmdDataBase_Command_CanExcute",
            typeof(MMMultifrac_PacRat_Specif_ViewModel),
            new CxvLogicalProperty { DataPath = @"@main.CC Nodes.GEPRSTICHL2.@id" });
        
		#endregion
    }
}
