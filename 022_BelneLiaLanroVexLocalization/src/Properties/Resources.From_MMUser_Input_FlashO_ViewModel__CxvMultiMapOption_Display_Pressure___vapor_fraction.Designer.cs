namespace BelneLia.LanroVex.Localization.Properties
{
	public partial class Resources
	{
		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_Set_1.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_Set_1 => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_Set_1", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_Set_2.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_Set_2 => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Property_Set_2", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Solid_Only.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Solid_Only => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___pressure.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___pressure => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ar.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ar => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__ar", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__are", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_i.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_i => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_i", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_wa.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_wa => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty_wa", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_wat.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_wat => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_wat", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_c.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_c => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_c", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);

		/// <summary>
		///   String resource for MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exi.
		/// </summary>
		public static string MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exi => ResourceManager.GetString("MMUser_Input_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_exi", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Grav_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_.
		/// </summary>
		public static string MMUser2_PChar_Grav_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ => ResourceManager.GetString("MMUser2_PChar_Grav_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity.
		/// </summary>
		public static string MMUser2_PChar_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity => ResourceManager.GetString("MMUser2_PChar_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity.
		/// </summary>
		public static string MMUser2_PChar_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity => ResourceManager.GetString("MMUser2_PChar_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_MW_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_.
		/// </summary>
		public static string MMUser2_PChar_MW_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ => ResourceManager.GetString("MMUser2_PChar_MW_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_All_components.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_All_components => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_All_components", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_All_pseudocomponents.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_All_pseudocomponents => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_All_pseudocomponents", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_API_gravity.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_API_gravity => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_API_gravity", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Input.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Input => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Input", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Pseudocomponents_in_Assay_Blend.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Pseudocomponents_in_Assay_Blend => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Pseudocomponents_in_Assay_Blend", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Specific_gravity.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Specific_gravity => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_Specific_gravity", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_ => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_ => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_User_routine.
		/// </summary>
		public static string MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_User_routine => ResourceManager.GetString("MMUser2_PChar_Option_ViewModel__CxvMultiMapOption_Display_User_routine", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_.
		/// </summary>
		public static string MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ => ResourceManager.GetString("MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_.
		/// </summary>
		public static string MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_ => ResourceManager.GetString("MMUser2_PChar_Prop_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Type_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_TBP_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_.
		/// </summary>
		public static string MMUser2_PChar_TBP_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ => ResourceManager.GetString("MMUser2_PChar_TBP_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_TBP_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_.
		/// </summary>
		public static string MMUser2_PChar_TBP_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_ => ResourceManager.GetString("MMUser2_PChar_TBP_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_TBP_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_.
		/// </summary>
		public static string MMUser2_PChar_TBP_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_ => ResourceManager.GetString("MMUser2_PChar_TBP_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_.
		/// </summary>
		public static string MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ => ResourceManager.GetString("MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream__1.
		/// </summary>
		public static string MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream__1 => ResourceManager.GetString("MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream__1", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream__2.
		/// </summary>
		public static string MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream__2 => ResourceManager.GetString("MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream__2", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_.
		/// </summary>
		public static string MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_ => ResourceManager.GetString("MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__1.
		/// </summary>
		public static string MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__1 => ResourceManager.GetString("MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__1", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__2.
		/// </summary>
		public static string MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__2 => ResourceManager.GetString("MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__2", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Visc_ViewModel__CxvMultiMapOption_Display_Dynamic_viscosity.
		/// </summary>
		public static string MMUser2_PChar_Visc_ViewModel__CxvMultiMapOption_Display_Dynamic_viscosity => ResourceManager.GetString("MMUser2_PChar_Visc_ViewModel__CxvMultiMapOption_Display_Dynamic_viscosity", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_PChar_Visc_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity.
		/// </summary>
		public static string MMUser2_PChar_Visc_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity => ResourceManager.GetString("MMUser2_PChar_Visc_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity", resourceCulture);

		/// <summary>
		///   String resource for MMUser2_Setup_Subrou_ViewModel_OpenFile_Title.
		/// </summary>
		public static string MMUser2_Setup_Subrou_ViewModel_OpenFile_Title => ResourceManager.GetString("MMUser2_Setup_Subrou_ViewModel_OpenFile_Title", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_IndexE_ViewModel__CxvMultiMapOption_Display_Excluded.
		/// </summary>
		public static string MMUser3_Attrib_IndexE_ViewModel__CxvMultiMapOption_Display_Excluded => ResourceManager.GetString("MMUser3_Attrib_IndexE_ViewModel__CxvMultiMapOption_Display_Excluded", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_IndexE_ViewModel__CxvMultiMapOption_Display_Included.
		/// </summary>
		public static string MMUser3_Attrib_IndexE_ViewModel__CxvMultiMapOption_Display_Included => ResourceManager.GetString("MMUser3_Attrib_IndexE_ViewModel__CxvMultiMapOption_Display_Included", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Fixed.
		/// </summary>
		public static string MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Fixed => ResourceManager.GetString("MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Fixed", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Free.
		/// </summary>
		public static string MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Free => ResourceManager.GetString("MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Free", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_NamedE_ViewModel__CxvMultiMapOption_Display_Excluded.
		/// </summary>
		public static string MMUser3_Attrib_NamedE_ViewModel__CxvMultiMapOption_Display_Excluded => ResourceManager.GetString("MMUser3_Attrib_NamedE_ViewModel__CxvMultiMapOption_Display_Excluded", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_NamedE_ViewModel__CxvMultiMapOption_Display_Included.
		/// </summary>
		public static string MMUser3_Attrib_NamedE_ViewModel__CxvMultiMapOption_Display_Included => ResourceManager.GetString("MMUser3_Attrib_NamedE_ViewModel__CxvMultiMapOption_Display_Included", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Delta_Temperature.
		/// </summary>
		public static string MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Delta_Temperature => ResourceManager.GetString("MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Delta_Temperature", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Fixed.
		/// </summary>
		public static string MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Fixed => ResourceManager.GetString("MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Fixed", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Free.
		/// </summary>
		public static string MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Free => ResourceManager.GetString("MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Free", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Temperature.
		/// </summary>
		public static string MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Temperature => ResourceManager.GetString("MMUser3_Attrib_NamedV_ViewModel__CxvMultiMapOption_Display_Temperature", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__Add_Input_ShortName.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__Add_Input_ShortName => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__Add_Input_ShortName", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__Additional_Options_ShortName.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__Additional_Options_ShortName => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__Additional_Options_ShortName", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Always.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Always => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Never.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Never => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Message.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Message => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Message", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__Global_Script_ShortName.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__Global_Script_ShortName => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__Global_Script_ShortName", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Title.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Title => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__Global_Script_Title", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Message.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Message => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Message", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__Local_Script_ShortName.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__Local_Script_ShortName => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__Local_Script_ShortName", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Title.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Title => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__Local_Script_Title", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Blocko_Eoopti_ViewModel__MMFrame1_state_DisabledPrompt.
		/// </summary>
		public static string MMUser3_Blocko_Eoopti_ViewModel__MMFrame1_state_DisabledPrompt => ResourceManager.GetString("MMUser3_Blocko_Eoopti_ViewModel__MMFrame1_state_DisabledPrompt", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_.
		/// </summary>
		public static string MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_ => ResourceManager.GetString("MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set.
		/// </summary>
		public static string MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set => ResourceManager.GetString("MMUser3_BlockoCo_Reac_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Both_variables_and_equations.
		/// </summary>
		public static string MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Both_variables_and_equations => ResourceManager.GetString("MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Both_variables_and_equations", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Equations_only.
		/// </summary>
		public static string MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Equations_only => ResourceManager.GetString("MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Equations_only", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Neither_variables_nor_equations.
		/// </summary>
		public static string MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Neither_variables_nor_equations => ResourceManager.GetString("MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Neither_variables_nor_equations", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Variables_only.
		/// </summary>
		public static string MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Variables_only => ResourceManager.GetString("MMUser3_Parame_Contro_ViewModel__CxvMultiMapOption_Display_Variables_only", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Analytical_sparsity_pattern___Analytical_.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Analytical_sparsity_pattern___Analytical_ => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Analytical_sparsity_pattern___Analytical_", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Analytical_sparsity_pattern___Numeric_der.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Analytical_sparsity_pattern___Numeric_der => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Analytical_sparsity_pattern___Numeric_der", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Both_sparsity_patterns_and_derivatives.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Both_sparsity_patterns_and_derivatives => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Both_sparsity_patterns_and_derivatives", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Derivatives_only.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Derivatives_only => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Derivatives_only", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Leave_zero_value_variables_at_zero.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Leave_zero_value_variables_at_zero => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Leave_zero_value_variables_at_zero", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Move_zero_value_variables_away_from_zero_.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Move_zero_value_variables_away_from_zero_ => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Move_zero_value_variables_away_from_zero_", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Neither_sparsity_patterns_nor_derivatives.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Neither_sparsity_patterns_nor_derivatives => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Neither_sparsity_patterns_nor_derivatives", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Numeric_sparsity_pattern___Numeric_deriva.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Numeric_sparsity_pattern___Numeric_deriva => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Numeric_sparsity_pattern___Numeric_deriva", resourceCulture);

		/// <summary>
		///   String resource for MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Sparsity_patterns_only.
		/// </summary>
		public static string MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Sparsity_patterns_only => ResourceManager.GetString("MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Sparsity_patterns_only", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__.
		/// </summary>
		public static string MMUserdef_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__ => ResourceManager.GetString("MMUserdef_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium.
		/// </summary>
		public static string MMUserdef_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium => ResourceManager.GetString("MMUserdef_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic.
		/// </summary>
		public static string MMUserdef_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic => ResourceManager.GetString("MMUserdef_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid.
		/// </summary>
		public static string MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid => ResourceManager.GetString("MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid.
		/// </summary>
		public static string MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid => ResourceManager.GetString("MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid___solid", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1.
		/// </summary>
		public static string MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1 => ResourceManager.GetString("MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_1", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2.
		/// </summary>
		public static string MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2 => ResourceManager.GetString("MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Liquid_2", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor.
		/// </summary>
		public static string MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor => ResourceManager.GetString("MMUserdef_Input_Kineti_ViewModel__CxvMultiMapOption_Display_Vapor", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Equilibrium.
		/// </summary>
		public static string MMUserdef_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Equilibrium => ResourceManager.GetString("MMUserdef_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Equilibrium", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Kinetic.
		/// </summary>
		public static string MMUserdef_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Kinetic => ResourceManager.GetString("MMUserdef_Input_Stoich_ViewModel__CxvMultiMapOption_Display_Kinetic", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_General.
		/// </summary>
		public static string MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_General => ResourceManager.GetString("MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_General", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RBatch_Only.
		/// </summary>
		public static string MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RBatch_Only => ResourceManager.GetString("MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RBatch_Only", resourceCulture);

		/// <summary>
		///   String resource for MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RCSTR_Only.
		/// </summary>
		public static string MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RCSTR_Only => ResourceManager.GetString("MMUserdef_Input_Subrou_ViewModel__CxvMultiMapOption_Display_RCSTR_Only", resourceCulture);
	}
}
