/*
 * Declares the substream specification tab's view model: four variables bound to CC Nodes paths,
 * and two tab items whose complete and accessible settings refer to those variables by name. Each
 * getter returns GetValue of the matching declaration.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
///<summary>
///Class MMMultifrac_Subrou_ViewModel
///<para/><para/>
///Locale: en_US
///<para/><para/>
///Design time title: Setup - Substream Specifications
///</summary>
public class MMMultifrac_Subrou_ViewModel : MMTabPageViewModel 
{
	#region Object Model Property Declarations
	/// <summary>
	/// SHTSRUSERR and SHPSRUSERR feed the tabs' AccessibleDataPaths, and CPTSRUSERR and CPPSRUSERR
	/// feed their CompleteDataPaths.
	/// </summary>
	public static readonly CxvPropertyDeclaration SHTSRUSERR_Property = CxvPropertyDeclaration.Register("SHTSRUSERR", typeof(MMMultifrac_Subrou_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SHTSRUSERR"
		});

	public static readonly CxvPropertyDeclaration SHPSRUSERR_Property = CxvPropertyDeclaration.Register("SHPSRUSERR", typeof(MMMultifrac_Subrou_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SHPSRUSERR"
		});

	public static readonly CxvPropertyDeclaration CPTSRUSERR_Property = CxvPropertyDeclaration.Register("CPTSRUSERR", typeof(MMMultifrac_Subrou_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPTSRUSERR"
		});

	public static readonly CxvPropertyDeclaration CPPSRUSERR_Property = CxvPropertyDeclaration.Register("CPPSRUSERR", typeof(MMMultifrac_Subrou_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CPPSRUSERR"
		});

	/// <summary>
	/// The strings are the names registered above with an "@" prefix. tab0 pairs CPTSRUSERR with
	/// SHTSRUSERR, and tab1 pairs CPPSRUSERR with SHPSRUSERR, so renaming a registration means
	/// updating these strings too.
	/// </summary>
	public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Subrou_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@CPTSRUSERR" }, AccessibleDataPaths = { "@SHTSRUSERR" }
		});

	public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_Subrou_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = { "@CPPSRUSERR" }, AccessibleDataPaths = { "@SHPSRUSERR" }
		});

	#endregion

	#region Object Model Properties

	public object SHTSRUSERR
	{
		get
		{
			return GetValue(SHTSRUSERR_Property);
		}
	}

	public object SHPSRUSERR
	{
		get
		{
			return GetValue(SHPSRUSERR_Property);
		}
	}

	public object CPTSRUSERR
	{
		get
		{
			return GetValue(CPTSRUSERR_Property);
		}
	}

	public object CPPSRUSERR
	{
		get
		{
			return GetValue(CPPSRUSERR_Property);
		}
	}

	/// <summary>
	/// Returns the tab item state built from tab0_var_Property; tab1_var does the same for the
	/// second tab.
	/// </summary>
	public object tab0_var
	{
		get
		{
			return GetValue(tab0_var_Property);
		}
	}

	public object tab1_var
	{
		get
		{
			return GetValue(tab1_var_Property);
		}
	}
	#endregion
}
}
