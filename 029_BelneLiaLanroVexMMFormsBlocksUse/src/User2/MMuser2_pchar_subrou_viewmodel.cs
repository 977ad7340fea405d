/*
 * Declares the view model behind a tab page that shows one text value and several spin-box values.
 * Every property maps straight to a fixed Input path, with no parameters or index segments, so the
 * page always reads the same nodes. Each value is registered statically and read through GetValue.
 * The class adds no logic of its own.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Internal;


	public class MMUser2_PChar_Subrou_ViewModel : MMTabPageViewModel
	{
		#region Contextual values properties declaration
		/// <summary>
		/// Binds the label to Input.PETRO_CHAR. DisplayedCase set to Compact selects the compact
		/// display form for this value, which the spin-box properties below leave at their default.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
			  "MMLBUText2_var1"
			, typeof(MMUser2_PChar_Subrou_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.Input.PETRO_CHAR"
				, DisplayedCase = CxsDisplayedCase.Compact
			}
        	);
		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}
		/// <summary>
		/// Binds this spin box to the scalar Input.NTBMAX. The other spin-box properties follow the
		/// same pattern, each bound to its own Input node.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(
			  "MMSpinBox1_var1"
			, typeof(MMUser2_PChar_Subrou_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.Input.NTBMAX"
			}
        	);
		public object MMSpinBox1_var1
		{
			get
			{
				return GetValue(MMSpinBox1_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register(
			  "MMSpinBox4_var1"
			, typeof(MMUser2_PChar_Subrou_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.Input.NPMAX"
			}
        	);
		public object MMSpinBox4_var1
		{
			get
			{
				return GetValue(MMSpinBox4_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property = CxvPropertyDeclaration.Register(
			  "MMSpinBox5_var1"
			, typeof(MMUser2_PChar_Subrou_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.Input.NMWMAX"
			}
        	);
		public object MMSpinBox5_var1
		{
			get
			{
				return GetValue(MMSpinBox5_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMSpinBox6_var1_Property = CxvPropertyDeclaration.Register(
			  "MMSpinBox6_var1"
			, typeof(MMUser2_PChar_Subrou_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.Input.NGRMAX"
			}
        	);
		public object MMSpinBox6_var1
		{
			get
			{
				return GetValue(MMSpinBox6_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMSpinBox9_var1_Property = CxvPropertyDeclaration.Register(
			  "MMSpinBox9_var1"
			, typeof(MMUser2_PChar_Subrou_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.Input.NPCMAX"
			}
        	);
		public object MMSpinBox9_var1
		{
			get
			{
				return GetValue(MMSpinBox9_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMSpinBox8_var1_Property = CxvPropertyDeclaration.Register(
			  "MMSpinBox8_var1"
			, typeof(MMUser2_PChar_Subrou_ViewModel)
			, new CxvVariableProperty()
			{
				  DataPath = "@main.Input.NVCMAX"
			}
        	);
		public object MMSpinBox8_var1
		{
			get
			{
				return GetValue(MMSpinBox8_var1_Property);
			}
		}

		#endregion
		/// <summary>
		/// The constructor does nothing, because all bindings come from the static declarations
		/// above, which are registered against this type.
		/// </summary>
		public MMUser2_PChar_Subrou_ViewModel()
		{
		}
		#region Enum classes
		#endregion
		#region Items templates
		#endregion
		#region List item structures
		#endregion
        #region Actions (API methods)
		#endregion
	}
}
