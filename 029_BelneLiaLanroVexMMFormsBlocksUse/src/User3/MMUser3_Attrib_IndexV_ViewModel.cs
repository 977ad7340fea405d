/*
 * Builds a tab-page view model with one vector property, MMScrollArea1_GridData. Its rows are
 * MMScrollArea1_GridData_ItemTemplate instances, declared with an index basis named y over the
 * children of @main.Input.YINIT, with UseChildId set. Each item template registers its column
 * declarations in its static constructor. Every column path ends in .@y, so within one row the
 * YSCALE, YMAX, YMIN, YSTATUS and YINIT entries are all read under the same key. All public
 * properties are get-only wrappers over GetValue with the matching CxvPropertyDeclaration. Neither
 * class defines a setter or any instance state of its own, and both constructors only chain to
 * their base.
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
	/// MMUser3_Attrib_IndexV_ViewModel.                                                                
	/// </summary>                                                                      
	public class MMUser3_Attrib_IndexV_ViewModel : MMTabPageViewModel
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
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(EnumNames.MMScrollArea1_GridData_PropertyName, typeof(MMUser3_Attrib_IndexV_ViewModel), new CxvVectorProperty(){ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis(){Name="y", DataPath="@main.Input.YINIT", UseChildId=true}});

		/// <summary>                                                                   
		/// Gets the MMScrollArea1_GridData property value.                                     
		/// </summary>                                                                  
		public object MMScrollArea1_GridData
		{
			// Read-only: returns whatever GetValue resolves for the vector declaration registered
			// above. The class defines no setter, so this wrapper never writes the collection. The
			// result is typed object, so a caller must cast it before using it as a collection.
			get { return GetValue(MMScrollArea1_GridData_Property); }
		}

		#endregion

		#region Constructors

		/// <summary>                                                                   
		/// Creates a new instance of the MMUser3_Attrib_IndexV_ViewModel class.                                
		/// </summary>                                                                  
		public MMUser3_Attrib_IndexV_ViewModel() : base()
		{
		}

		#endregion

		#region Static Constructors

		/// <summary>                                                                   
		/// Static constructor for MMUser3_Attrib_IndexV_ViewModel.                                 
		/// </summary>                                                                  
		static MMUser3_Attrib_IndexV_ViewModel()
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
			/// MMTextBox4_var1 property name.                                                      
			/// </summary>                                                              
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;

			/// <summary>                                                               
			/// MMTextBox3_var1 property name.                                                      
			/// </summary>                                                              
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property;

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
			/// MMSpinBox1_var1 property name.                                                      
			/// </summary>                                                              
			public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;

			/// <summary>                                                               
			/// Enum name constants.                                                        
			/// </summary>                                                              
			private static class EnumNames
			{
				/// <summary>                                                           
				/// MMTextBox4_var1 property name.                                                  
				/// </summary>                                                          
				public const string MMTextBox4_var1_PropertyName = "MMTextBox4_var1";

				/// <summary>                                                           
				/// MMTextBox3_var1 property name.                                                  
				/// </summary>                                                          
				public const string MMTextBox3_var1_PropertyName = "MMTextBox3_var1";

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

				/// <summary>                                                           
				/// MMSpinBox1_var1 property name.                                                  
				/// </summary>                                                          
				public const string MMSpinBox1_var1_PropertyName = "MMSpinBox1_var1";

			}
			/// <summary>                                                               
			/// Static constructor for MMScrollArea1_GridData_ItemTemplate.                                                            
			/// </summary>                                                              
			static MMScrollArea1_GridData_ItemTemplate()
			{
				// Static readonly fields can only be assigned here or in their initializers. The
				// runtime runs this constructor before the type is first used, so the getters
				// below never see a null declaration. The .@y suffix matches the index basis named
				// y on the outer vector property, so this column reads the YSCALE entry stored
				// under the current row's key.
				MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(EnumNames.MMTextBox4_var1_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.YSCALE.@y"});
				 
				// Uses the same row key, applied to YMAX. This path differs from the YMIN path
				// below only in its middle segment, so swapping the two declarations would swap
				// the data shown in the two columns.
				MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(EnumNames.MMTextBox3_var1_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.YMAX.@y"});
				 
				// Reads YMIN under the row key y, paired with the YMAX column registered just
				// above. Each path names one input branch plus the shared index. To add a column,
				// register another declaration here with the same .@y suffix and add a matching
				// get-only property below.
				MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(EnumNames.MMTextBox2_var1_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.YMIN.@y"});
				 
				// Maps the row's YSTATUS entry onto two choices through the internal variable
				// MMComboBox1_var1: Fixed corresponds to the stored value "1" and Free to "0". For
				// example, a row whose YSTATUS entry holds 1 matches the first option, whose Value
				// is MMComboBox1_MultiMapOption_1 and whose Display is Fixed. Each option carries
				// both a literal Display text and a DisplayResourceKey.
				MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(EnumNames.MMComboBox1_MultiMap_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty(){Variables = {new CxvMultiMapVariable(){Name="MMComboBox1_var1", DataPath="@main.Input.YSTATUS.@y"}},Options = {new CxvMultiMapOption(){Display = "Fixed", DisplayResourceKey = "MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Fixed",Value = "MMComboBox1_MultiMapOption_1",Values = {new CxvMultiMapValue(){Variable = "MMComboBox1_var1",Value = "1"}}}, new CxvMultiMapOption(){Display = "Free", DisplayResourceKey = "MMUser3_Attrib_IndexV_ViewModel__CxvMultiMapOption_Display_Free",Value = "MMComboBox1_MultiMapOption_2",Values = {new CxvMultiMapValue(){Variable = "MMComboBox1_var1",Value = "0"}}}}});
				 
				// Binds the row's YINIT entry. YINIT is the same branch whose children form the
				// index basis of the outer vector property, so this column shows the value stored
				// under each row's own key.
				MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(EnumNames.MMTextBox1_var1_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){DataPath = "@main.Input.YINIT.@y"});
				 
				// Uses exactly the same YINIT path as MMTextBox1_var1 but sets ExposeAs to
				// CxvVariableTypeCode.Real. One stored value is therefore presented twice: once
				// with the default exposure and once as a real number. Changing the path of only
				// one of the two would make the columns show different data.
				MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(EnumNames.MMSpinBox1_var1_PropertyName, typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty(){ExposeAs = CxvVariableTypeCode.Real,DataPath = "@main.Input.YINIT.@y"});
				 
			}

			#endregion

			#region Properties

			/// <summary>                                                           
			/// Gets the MMTextBox4_var1 property value.                                           
			/// </summary>                                                          
			public object MMTextBox4_var1
			{
				// Get-only wrapper over GetValue for the YSCALE declaration. It returns object,
				// leaving any conversion to the caller.
				get { return GetValue(MMTextBox4_var1_Property); }
			}

			/// <summary>                                                           
			/// Gets the MMTextBox3_var1 property value.                                           
			/// </summary>                                                          
			public object MMTextBox3_var1
			{
				// Get-only wrapper for the YMAX column declaration. Like its siblings it has no
				// setter and returns object.
				get { return GetValue(MMTextBox3_var1_Property); }
			}

			/// <summary>                                                           
			/// Gets the MMTextBox2_var1 property value.                                           
			/// </summary>                                                          
			public object MMTextBox2_var1
			{
				// Get-only wrapper for the YMIN column declaration. It resolves through the same
				// row key as the YMAX getter above.
				get { return GetValue(MMTextBox2_var1_Property); }
			}

			/// <summary>                                                           
			/// Gets the MMComboBox1_MultiMap property value.                                      
			/// </summary>                                                          
			public object MMComboBox1_MultiMap
			{
				// Returns, as object, whatever GetValue yields for the multimap declaration.
				// YSTATUS is reached only through the internal variable MMComboBox1_var1; this
				// class has no property that exposes it directly.
				get { return GetValue(MMComboBox1_MultiMap_Property); }
			}

			/// <summary>                                                           
			/// Gets the MMTextBox1_var1 property value.                                           
			/// </summary>                                                          
			public object MMTextBox1_var1
			{
				// Returns the YINIT value under the default exposure. It shares its data path with
				// MMSpinBox1_var1 below.
				get { return GetValue(MMTextBox1_var1_Property); }
			}

			/// <summary>                                                           
			/// Gets the MMSpinBox1_var1 property value.                                           
			/// </summary>                                                          
			public object MMSpinBox1_var1
			{
				// Returns the Real-exposed view of the same YINIT entry that MMTextBox1_var1
				// reads.
				get { return GetValue(MMSpinBox1_var1_Property); }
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
