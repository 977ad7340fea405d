/*
 * Builds a tab-page view model with one vector property, MMScrollArea1_GridData. Its rows are
 * declared with an index basis named y over the children of @main.Input.FUSTATUS, with UseChildId
 * set. Each row's item template registers three columns in its static constructor: a FUSCALE
 * value, an Included/Excluded choice over the row's FUSTATUS entry, and the FUSTATUS element's id
 * shown as lower-case text. Every path ends in .@y, which ties each column to the same row key.
 * Properties are get-only wrappers over GetValue, and both constructors only chain to their base.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Resources;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Presentation.Regions;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
	/// <summary>                                                                       
	/// MMUser3_Attrib_NamedE_ViewModel.                                                                
	/// </summary>                                                                      
	public class MMUser3_Attrib_NamedE_ViewModel : MMTabPageViewModel
	{

		#region Fields

		/// <summary>                                                                   
		/// Enum name constants.                                                        
		/// </summary>                                                                  
		private static class EnumNames
		{
			/// <summary>                                                               
			/// MMScrollArea1_GridData property name.                                               
			/// </summary>                                                              
			public const string MMScrollArea1_GridData_PropertyName = "MMScrollArea1_GridData";

		}

		/// <summary>                                                                   
		/// MMScrollArea1_GridData property.                                          
		/// </summary>                                                                  
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(EnumNames.MMScrollArea1_GridData_PropertyName, typeof(MMUser3_Attrib_NamedE_ViewModel), new CxvVectorProperty(){ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis(){Name="y", DataPath="@main.Input.FUSTATUS", UseChildId=true}});

		/// <summary>                                                                   
		/// Gets the MMScrollArea1_GridData property value.                                     
		/// </summary>                                                                  
		public object MMScrollArea1_GridData
		{
			// Returns, as object, the vector resolved for the declaration above; no setter exists.
			// The index basis is FUSTATUS, so FUSCALE entries are addressed with keys taken from
			// FUSTATUS rather than from a basis of their own.
			get { return GetValue(MMScrollArea1_GridData_Property); }
		}

		#endregion

		#region Constructors

		/// <summary>                                                                   
		/// Creates a new instance of the MMUser3_Attrib_NamedE_ViewModel class.                                
		/// </summary>                                                                  
		public MMUser3_Attrib_NamedE_ViewModel() : base()
		{
		}

		#endregion

		#region Static Constructors

		/// <summary>                                                                   
		/// Static constructor for MMUser3_Attrib_NamedE_ViewModel.                                 
		/// </summary>                                                                  
		static MMUser3_Attrib_NamedE_ViewModel()
		{
		}		
		#endregion
        #region Nested Classes
		/// <summary>                                                                   
		/// MMScrollArea1_GridData_ItemTemplate : Nested MM2 ViewModel.
		/// </summary>                                                                  
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			#region Fields
			/// <summary>                                                               
			/// MMTextBox2_var1 property name.                                                      
			/// </summary>                                                              
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property;

			/// <summary>                                                               
			/// MMComboBox1_MultiMap property name.                                                 
			/// </summary>                                                              
			public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;

			/// <summary>                                                               
			/// MMTextBox1_var1 property name.                                                      
			/// </summary>                                                              
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;

			/// <summary>                                                               
			/// Enum name constants.                                                        
			/// </summary>                                                              
			private static class EnumNames
			{
				/// <summary>                                                           
				/// MMTextBox2_var1 property name.                                                  
				/// </summary>                                                          
				public const string MMTextBox2_var1_PropertyName = "MMTextBox2_var1";

				/// <summary>                                                           
				/// MMComboBox1_MultiMap property name.                                             
				/// </summary>                                                          
				public const string MMComboBox1_MultiMap_PropertyName = "MMComboBox1_MultiMap";

				/// <summary>                                                           
				/// MMTextBox1_var1 property name.                                                  
				/// </summary>                                                          
				public const string MMTextBox1_var1_PropertyName = "MMTextBox1_var1";

			}
			/// <summary>                                                               
			/// Static constructor for MMScrollArea1_GridData_ItemTemplate.                                                            
			/// </summary>                                                              
			static MMScrollArea1_GridData_ItemTemplate()
			{
				// Assigned in the static constructor because the field is static readonly. The
				// runtime runs this constructor before the type is first used, so the getters
				// never read an unset declaration. The .@y suffix resolves against the index basis
				// named y on the outer vector, which is keyed by FUSTATUS here, so this column
				// reads FUSCALE under the same key.
				MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(EnumNames.MMTextBox2_var1_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.FUSCALE.@y"});
				 
				// Maps the row's FUSTATUS entry through MMComboBox1_var1: Included corresponds to
				// "0" and Excluded to "1". This is the reverse of MMUser3_Attrib_IndexV_ViewModel,
				// where the first option maps to "1". Copying an option block between the two
				// forms therefore means swapping the values. For example, a FUSTATUS entry holding
				// 1 matches the second option, MMComboBox1_MultiMapOption_2, shown as Excluded.
				// Each option carries a DisplayResourceKey alongside its literal Display text.
				MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(EnumNames.MMComboBox1_MultiMap_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name="MMComboBox1_var1", DataPath="@main.Input.FUSTATUS.@y"}},Options = {new CxvMultiMapOption(){Display = "Included", DisplayResourceKey = "MMUser3_Attrib_NamedE_ViewModel__CxvMultiMapOption_Display_Included",Value = "MMComboBox1_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "MMComboBox1_var1",Value = "0"}}}, new CxvMultiMapOption(){Display = "Excluded", DisplayResourceKey = "MMUser3_Attrib_NamedE_ViewModel__CxvMultiMapOption_Display_Excluded",Value = "MMComboBox1_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "MMComboBox1_var1",Value = "1"}}}}});
				 
				// This binds the same FUSTATUS element as the combo but reads its id as alphanumeric
				// text shown in lower case; since the row index comes from the child id, this
				// column displays each row's element name rather than its status value.
				MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(EnumNames.MMTextBox1_var1_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){ExposeAs = CxvVariableTypeCode.Alphanumeric,DataAttribute = "id",DataPath = "@main.Input.FUSTATUS.@y",DisplayedCase = CxsDisplayedCase.LowerCase});
				 
			}

			#endregion

			#region Properties

			/// <summary>                                                           
			/// Gets the MMTextBox2_var1 property value.                                           
			/// </summary>                                                          
			public object MMTextBox2_var1
			{
				// Get-only wrapper for the FUSCALE column declaration. GetValue returns object, so
				// any conversion is up to the caller.
				get { return GetValue(MMTextBox2_var1_Property); }
			}

			/// <summary>                                                           
			/// Gets the MMComboBox1_MultiMap property value.                                      
			/// </summary>                                                          
			public object MMComboBox1_MultiMap
			{
				// Returns, as object, whatever GetValue yields for the Included/Excluded multimap
				// declaration. FUSTATUS is reached only through the internal variable
				// MMComboBox1_var1; this class has no property that exposes it directly.
				get { return GetValue(MMComboBox1_MultiMap_Property); }
			}

			/// <summary>                                                           
			/// Gets the MMTextBox1_var1 property value.                                           
			/// </summary>                                                          
			public object MMTextBox1_var1
			{
				// Exposes the lower-case id text of the row's FUSTATUS element. It reads the same
				// element as the combo, so both columns of a row resolve through the one key y.
				get { return GetValue(MMTextBox1_var1_Property); }
			}
			#endregion

			#region Constructors

			/// <summary>                                                           
			/// Creates a new instance of the MMScrollArea1_GridData_ItemTemplate class.                         
			/// </summary>                                                          
			public MMScrollArea1_GridData_ItemTemplate() : base()
			{
			}

			#endregion
		}
        #endregion
	}
}
