/*
 * Backs the packing sizing specification tab by registering property entries, each tying a getter
 * to a data path under @main.Input or @main.CC Nodes. The getters only call GetValue, so the
 * registrations decide what each control reads and what enables it. The height-mode choice is a
 * multi-map that turns one of two options into a HETP or HEIGHT value. The height and HETP fields
 * each carry their own enable test on a CC Nodes flag. The database button runs a lazily built
 * command that opens another form with fixed record-type parameters plus the resolved id2.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{ 
	public class MMPetrofrac_SPkSiz_Specif_ViewModel : MMTabPageViewModel 
	{ 

		/// <summary>
		/// Created on the first read and cached in _cmdDataBase_Command, so bindings that read this
		/// more than once share one command instance.
		/// </summary>
		public ICommand cmdDataBase_Command 
		{ 
			get 
			{ 
				if(_cmdDataBase_Command == null)
				{ 
					// The last argument joins the registered name of
					// cmdDataBase_Command_CanExcute_Property with ".Value", giving
					// "cmdDataBase_Command_CanExcute.Value"; renaming that registration changes
					// this path as well.
					_cmdDataBase_Command = new CxvDelegateCommand<object>(cmdDataBase_CommandExecute, this, cmdDataBase_Command_CanExcute_Property.Name + ".Value"); 
				} 
				return _cmdDataBase_Command; 
			} 
		} 
		private ICommand _cmdDataBase_Command; 

		// Properties
		public static readonly CxvPropertyDeclaration ogrOPT_PS_HT_MultiMap_Property =
			CxvPropertyDeclaration.Register("ogrOPT_PS_HT_MultiMap", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
				new CxvMultiMapProperty
				{
					Variables = 
					{
						new CxvMultiMapVariable()
						{
							// This is the only variable in the multi-map, and both options below
							// set it; its data path uses the same @id/@id2 segments as every other
							// entry on this page.
							Name = "ogrOPT_PS_HT_display", 
							DataPath = "@main.Input.OPT_SPS_HETP.@id.@id2"
						},
					},
					Options =
					{
						new CxvMultiMapOption()
						{
							// Value names the option itself, while the nested Values entry holds
							// what goes into ogrOPT_PS_HT_display: option 1 gives HETP, and option
							// 2 below gives HEIGHT.
							Display = "Height equivalent to a theoretical plate (HETP):", 
							DisplayResourceKey = "MMPetrofrac_SPkSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl", 
							Value = "ogrOPT_PS_HT_MultiMapOption_1",
							Values = 
							{
								new CxvMultiMapValue 
								{
									Variable = "ogrOPT_PS_HT_display", 
									Value = "HETP" 
								}, 
							}
						},
						new CxvMultiMapOption()
						{
							Display = "Section packing height:", 
							DisplayResourceKey = "MMPetrofrac_SPkSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_", 
							Value = "ogrOPT_PS_HT_MultiMapOption_2",
							Values = 
							{
								new CxvMultiMapValue 
								{
									Variable = "ogrOPT_PS_HT_display", 
									Value = "HEIGHT" 
								}, 
							}
						},
					},
				});
		/// <summary>
		/// The property is read-only; the object comes entirely from GetValue on the multi-map
		/// registration.
		/// </summary>
		public object ogrOPT_PS_HT_MultiMap
		{
			get { return GetValue(ogrOPT_PS_HT_MultiMap_Property); }
		}
		/// <summary>
		/// The packing height input's enable test reads the OPTSPSHEIGH flag, while the HETP entry
		/// below reads OPTSPSHETP, so each of the two height-mode fields has its own switch.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPS_Pack_Ht_var1_Property = 
			CxvPropertyDeclaration.Register("lbtuPS_Pack_Ht_var1", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSPACK_HT.@id.@id2", 
				IsEnabledCondition = new CxvLogicalTest 
				{
					DataPath = "@main.CC Nodes.OPTSPSHEIGH.@id.@id2"
				}, 
			}); 
		public object lbtuPS_Pack_Ht_var1
		{
			get { return GetValue(lbtuPS_Pack_Ht_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration lbtuPS_HETP_0_var1_Property = 
			CxvPropertyDeclaration.Register("lbtuPS_HETP_0_var1", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSHETP.@id.@id2", 
				IsEnabledCondition = new CxvLogicalTest 
				{
					DataPath = "@main.CC Nodes.OPTSPSHETP.@id.@id2"
				}, 
			}); 
		public object lbtuPS_HETP_0_var1
		{
			get { return GetValue(lbtuPS_HETP_0_var1_Property); }
		}
		/// <summary>
		/// The button entry has no data path, only an enable test on SPSSPC4; this test is separate
		/// from the command's can-execute property, which reads GESPSSTICHLM.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdDataBase_var1_Property = 
			CxvPropertyDeclaration.Register("cmdDataBase_var1", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvCmdButtonProperty 
			{
				IsEnabledCondition = new CxvLogicalTest 
				{
					DataPath = "@main.CC Nodes.SPSSPC4.@id.@id2"
				}, 
			}); 
		public object cmdDataBase_var1
		{
			get { return GetValue(cmdDataBase_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration lbtuPS_Pack_Fac_1_var1_Property = 
			CxvPropertyDeclaration.Register("lbtuPS_Pack_Fac_1_var1", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSPACK_FAC.@id.@id2", 
				IsEnabledCondition = new CxvLogicalTest 
				{
					DataPath = "@main.CC Nodes.SPSFCTR.@id.@id2"
				}, 
			}); 
		public object lbtuPS_Pack_Fac_1_var1
		{
			get { return GetValue(lbtuPS_Pack_Fac_1_var1_Property); }
		}
		/// <summary>
		/// The three combo entries that follow expose their values as Any, and only the packing
		/// type entry also sets Sorted.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPS_Pack_Size_display_Property = 
			CxvPropertyDeclaration.Register("cboPS_Pack_Size_display", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				ExposeAs = CxvVariableTypeCode.Any,  
				DataPath = "@main.Input.SPSPACK_SIZE.@id.@id2",  
			}); 
		public object cboPS_Pack_Size_display
		{
			get { return GetValue(cboPS_Pack_Size_display_Property); }
		}
		public static readonly CxvPropertyDeclaration cboPS_Pack_Mat_display_Property = 
			CxvPropertyDeclaration.Register("cboPS_Pack_Mat_display", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				ExposeAs = CxvVariableTypeCode.Any,  
				DataPath = "@main.Input.SPSPACK_MAT.@id.@id2",  
			}); 
		public object cboPS_Pack_Mat_display
		{
			get { return GetValue(cboPS_Pack_Mat_display_Property); }
		}
		public static readonly CxvPropertyDeclaration cboPS_Vendor_display_Property = 
			CxvPropertyDeclaration.Register("cboPS_Vendor_display", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				ExposeAs = CxvVariableTypeCode.Any,  
				DataPath = "@main.Input.SPSVENDOR.@id.@id2",  
			}); 
		public object cboPS_Vendor_display
		{
			get { return GetValue(cboPS_Vendor_display_Property); }
		}
		public static readonly CxvPropertyDeclaration cboPS_Packtype_display_Property = 
			CxvPropertyDeclaration.Register("cboPS_Packtype_display", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				ExposeAs = CxvVariableTypeCode.Any,  
				DataPath = "@main.Input.SPSPACKTYPE.@id.@id2",  
				Sorted = true 
			}); 
		public object cboPS_Packtype_display
		{
			get { return GetValue(cboPS_Packtype_display_Property); }
		}
		/// <summary>
		/// The two stage entries have a data path only, with no enable test.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnSPSSTAGE2_var1_Property = 
			CxvPropertyDeclaration.Register("spnSPSSTAGE2_var1", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSSTAGE2.@id.@id2", 
			}); 
		public object spnSPSSTAGE2_var1
		{
			get { return GetValue(spnSPSSTAGE2_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration spnSPSSTAGE1_var1_Property = 
			CxvPropertyDeclaration.Register("spnSPSSTAGE1_var1", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSSTAGE1.@id.@id2", 
			}); 
		public object spnSPSSTAGE1_var1
		{
			get { return GetValue(spnSPSSTAGE1_var1_Property); }
		}
		/// <summary>
		/// This logical property is the one the command refers to through the path assembled in
		/// cmdDataBase_Command.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdDataBase_Command_CanExcute_Property =
			CxvPropertyDeclaration.Register("cmdDataBase_Command_CanExcute", typeof(MMPetrofrac_SPkSiz_Specif_ViewModel),
			new CxvLogicalProperty
			{
				DataPath = "@main.CC Nodes.GESPSSTICHLM.@id.@id2"
			});
		public CxvLogicalPropertyData cmdDataBase_Command_CanExcute
		{
			// The as cast yields null instead of throwing when GetValue returns something other
			// than CxvLogicalPropertyData.
			get { return GetValue(cmdDataBase_Command_CanExcute_Property) as CxvLogicalPropertyData; }
		}

		// Commands 
		
		private void cmdDataBase_CommandExecute(object parameter)
		{ 
			// Builds the request for a separate form; the prog id, help id, help file, legacy
			// flags and prompt setting are the same on every call.
			DisplayFormEventArgs args = new DisplayFormEventArgs
			{ 
				FormProgId = "MMRadfrac.MMRadfrac_Packsr_DataBa", 
				LegacyFlags = 0, 
				HelpId = 200, 
				HelpFile = "Radfrac.hlp", 
				ShowPrompts = false, 
				ShortName = Localization.Properties.Resources.MMMultifrac_Hcurve_Additi_ViewModel_Specification_For_Tables_In_Report, 
			}; 
			// RECORDTYPE and TYPE are constants; only id2 varies, and it comes from this page's
			// own ResolveParameter, so the opened form receives the id2 this page resolves.
			args.Parameters.Add("RECORDTYPE", "PETROFRACS");
			args.Parameters.Add("TYPE", "PACKSIZING");
			args.Parameters.Add("id2", ResolveParameter("id2")); 
			DisplayForm(args); 
		}

	}
}
