/*
 * Backs a packing-sizing tab page with named properties bound to paths in a shared data tree. The
 * static constructor registers every declaration once for the type. Each public getter then reads
 * its value through the base GetValue, passing that declaration as the key. Input values sit under
 * "@main.Input" and their enable flags under "@main.CC Nodes". A single command opens a separate
 * database form by ProgId, and its can-execute state is tracked through its own logical property.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.Localization.Properties;


    public  class MMPetrofrac_PacSiz_Specif_ViewModel : MMTabPageViewModel
    {
        #region Property declarations

        /// <summary>
        /// Each declaration is assigned once in the static constructor and is the key the matching
        /// getter below passes to GetValue. The registered name equals the getter name without the
        /// _Property suffix.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_PS_HT_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_Pack_Ht_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_HETP_0_var1_Property;
        public static readonly CxvPropertyDeclaration cmdDataBase_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPS_Pack_Fac_1_var1_Property;
        public static readonly CxvPropertyDeclaration cboPS_Pack_Size_display_Property;
        public static readonly CxvPropertyDeclaration cboPS_Pack_Mat_display_Property;
        public static readonly CxvPropertyDeclaration cboPS_Vendor_display_Property;
        public static readonly CxvPropertyDeclaration spnPS_STAGE1_var1_Property;
        public static readonly CxvPropertyDeclaration cboPS_Packtype_display_Property;
        public static readonly CxvPropertyDeclaration spnPS_STAGE2_var1_Property;
        public static readonly CxvPropertyDeclaration cmdDataBase_Command_CanExcute_Property;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// All per-property setup is type-wide and done in the static constructor, so instances
        /// need no setup of their own here.
        /// </summary>
        public MMPetrofrac_PacSiz_Specif_ViewModel()
        {
        }

        /// <summary>
        /// Register ties a name, this owning type and a property description together. A new field
        /// needs both a registration here and a getter below.
        /// </summary>
        static MMPetrofrac_PacSiz_Specif_ViewModel()
        {
	        // A two-option choice backed by one variable. Each option maps the variable
	        // ogrOPT_PS_HT_display to a value. For example, choosing the second option maps it to
	        // "HEIGHT" at "@main.Input.OPT_PS_HETP.@id", and the first maps it to "HETP".
	        ogrOPT_PS_HT_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_PS_HT_MultiMap", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvMultiMapProperty
				{
	    			Variables = 
					{
						new CxvMultiMapVariable
							{
                                // This Name is what each option's CxvMultiMapValue.Variable refers
                                // to, so renaming it means changing both Variable entries too.
                                Name="ogrOPT_PS_HT_display",
								DataPath = "@main.Input.OPT_PS_HETP.@id",
							},
					},
					Options = 
					{
						new CxvMultiMapOption
							{
								Display = "Height equivalent to a theoretical plate (HETP):",
								DisplayResourceKey = "MMPetrofrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Height_equivalent_to_a_theoretical_pl",
								Value = "ogrOPT_PS_HT_MultiMapOption_1",
								Values = 
								{
									new CxvMultiMapValue
									{
										Variable="ogrOPT_PS_HT_display",
										Value = "HETP",
									},
				                 }
							},
						new CxvMultiMapOption
							{
								Display = "Section packing height:",
								DisplayResourceKey = "MMPetrofrac_PacSiz_Specif_ViewModel__CxvMultiMapOption_Display_Section_packing_height_",
								Value = "ogrOPT_PS_HT_MultiMapOption_2",
								Values = 
								{
									new CxvMultiMapValue
									{
										Variable="ogrOPT_PS_HT_display",
										Value = "HEIGHT",
									},
				                 }
							}					
                        }
                 });
			// Packing height and HETP (next) are separate inputs, each with its own enable node:
			// OPTPSHEIGHT here and OPTPSHETP for HETP.
			lbtuPS_Pack_Ht_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Pack_Ht_var1", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_PACK_HT.@id",
					 IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.OPTPSHEIGHT.@id",
						},
				});
			lbtuPS_HETP_0_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_HETP_0_var1", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_HETP.@id",
					 IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.OPTPSHETP.@id",
						},
				});
			// This button property carries only an enable condition, from PSSPC4. Clicks go
			// through cmdDataBase_Command, whose can-execute state comes from a different node,
			// GEPSSTICHL2, declared last.
			cmdDataBase_var1_Property = CxvPropertyDeclaration.Register("cmdDataBase_var1", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvCmdButtonProperty
				{
					 IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.PSSPC4.@id",
						},
				});
			lbtuPS_Pack_Fac_1_var1_Property = CxvPropertyDeclaration.Register("lbtuPS_Pack_Fac_1_var1", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_PACK_FAC.@id",
					 IsEnabledCondition = new CxvLogicalTest
						{
							DataPath = "@main.CC Nodes.PSFCTR.@id",
						},
				});
			// The four combo properties are exposed with the Enum type code. Of these, only the
			// packing type list also sets Sorted.
			cboPS_Pack_Size_display_Property = CxvPropertyDeclaration.Register("cboPS_Pack_Size_display", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Enum,
					DataPath = "@main.Input.PS_PACK_SIZE.@id",
				});
			cboPS_Pack_Mat_display_Property = CxvPropertyDeclaration.Register("cboPS_Pack_Mat_display", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Enum,
					DataPath = "@main.Input.PS_PACK_MAT.@id",
				});
			cboPS_Vendor_display_Property = CxvPropertyDeclaration.Register("cboPS_Vendor_display", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Enum,
					DataPath = "@main.Input.PS_VENDOR.@id",
				});
			// The two stage inputs have no IsEnabledCondition, unlike the height, HETP and factor
			// inputs above.
			spnPS_STAGE1_var1_Property = CxvPropertyDeclaration.Register("spnPS_STAGE1_var1", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_STAGE1.@id",
				});
			cboPS_Packtype_display_Property = CxvPropertyDeclaration.Register("cboPS_Packtype_display", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.Enum,
					DataPath = "@main.Input.PS_PACKTYPE.@id",
					Sorted = true,
				});
			spnPS_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnPS_STAGE2_var1", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvVariableProperty
				{
					DataPath = "@main.Input.PS_STAGE2.@id",
				});
			// A logical property rather than a variable. Its registered name plus ".Value" is the
			// path the command watches for its can-execute state.
			cmdDataBase_Command_CanExcute_Property = CxvPropertyDeclaration.Register("cmdDataBase_Command_CanExcute", typeof(MMPetrofrac_PacSiz_Specif_ViewModel), 
			new CxvLogicalProperty
				{
					DataPath = "@main.CC Nodes.GEPSSTICHL2.@id",
				});
        }
        #endregion

        #region Commands
               /// <summary>
               /// Created lazily on first get and cached in the backing field, so every caller gets
               /// the same command instance. The watched path here resolves to
               /// "cmdDataBase_Command_CanExcute.Value".
               /// </summary>
               public ICommand cmdDataBase_Command
        {
            get
            {
                if (this._cmdDataBase_Command == null)
                {
                    this._cmdDataBase_Command = new CxvDelegateCommand<object>(this.cmdDataBase_CommandExecute, this, cmdDataBase_Command_CanExcute_Property.Name + ".Value");
                }
                return this._cmdDataBase_Command;
            }
        }
    private ICommand _cmdDataBase_Command;
        #endregion

        #region Public properties

        /// <summary>
        /// Each getter below only forwards its declaration to GetValue and returns the result as
        /// object. No setters are declared.
        /// </summary>
        public object ogrOPT_PS_HT_MultiMap
        {
            get
            {
                return this.GetValue(ogrOPT_PS_HT_MultiMap_Property);
            }
        }
        public object lbtuPS_Pack_Ht_var1
        {
            get
            {
                return this.GetValue(lbtuPS_Pack_Ht_var1_Property);
            }
        }
        public object lbtuPS_HETP_0_var1
        {
            get
            {
                return this.GetValue(lbtuPS_HETP_0_var1_Property);
            }
        }
        public object cmdDataBase_var1
        {
            get
            {
                return this.GetValue(cmdDataBase_var1_Property);
            }
        }
        public object lbtuPS_Pack_Fac_1_var1
        {
            get
            {
                return this.GetValue(lbtuPS_Pack_Fac_1_var1_Property);
            }
        }
        public object cboPS_Pack_Size_display
        {
            get
            {
                return this.GetValue(cboPS_Pack_Size_display_Property);
            }
        }
        public object cboPS_Pack_Mat_display
        {
            get
            {
                return this.GetValue(cboPS_Pack_Mat_display_Property);
            }
        }
        public object cboPS_Vendor_display
        {
            get
            {
                return this.GetValue(cboPS_Vendor_display_Property);
            }
        }
        public object spnPS_STAGE1_var1
        {
            get
            {
                return this.GetValue(spnPS_STAGE1_var1_Property);
            }
        }
        public object cboPS_Packtype_display
        {
            get
            {
                return this.GetValue(cboPS_Packtype_display_Property);
            }
        }
        public object spnPS_STAGE2_var1
        {
            get
            {
                return this.GetValue(spnPS_STAGE2_var1_Property);
            }
        }
        #endregion

        #region Command event definitions

        /// <summary>
        /// Opens the database form by ProgId rather than by type. It passes two string parameters
        /// identifying the record type and the sizing mode. The command parameter itself is not
        /// used.
        /// </summary>
        private void cmdDataBase_CommandExecute(object parameter)
        {
            var Args = new DisplayFormEventArgs
			{
				FormProgId = "MMRadfrac.MMRadfrac_Packsr_DataBa",
				LegacyFlags = (short)0 ,
				HelpId = new int?(200) ,
				HelpFile = "Radfrac.hlp" ,
				ShowPrompts  = false ,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters
	    	};

            // Adding parameters
            Args.Parameters.Add("RECORDTYPE", "PETROFRACM");
            Args.Parameters.Add("TYPE", "PACKSIZING");
            // DisplayForm is called only after both parameters are added, because Args is handed
            // over as built.
            this.DisplayForm(Args);


        }
        #endregion

        #region Public properties

        /// <summary>
        /// Unlike the object getters above, this one casts with as, so it yields null when the
        /// stored value is not CxvLogicalPropertyData.
        /// </summary>
        public CxvLogicalPropertyData cmdDataBase_Command_CanExcute
        {
            get
            {
                return this.GetValue(cmdDataBase_Command_CanExcute_Property) as CxvLogicalPropertyData;
            }
        }
        #endregion
    }
}
