/*
 * Exposes each registered declaration as a read-only property whose getter returns GetValue of the
 * matching _Property field, typed as object. No setters are defined here, so callers must cast the
 * values they read.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    public partial class MMVscrub_Input_ViewModel : MMTabPageViewModel
    {
		public object spec
		{
			get
			{
				return GetValue(spec_Property);
			}
		}
		public object operate
		{
			get
			{
				return GetValue(operate_Property);
			}
		}
		public object entoper
		{
			get
			{
				return GetValue(entoper_Property);
			}
		}
		public object outfladis
		{
			get
			{
				return GetValue(outfladis_Property);
			}
		}
		public object outspec
		{
			get
			{
				return GetValue(outspec_Property);
			}
		}
		public object nscuten
		{
			get
			{
				return GetValue(nscuten_Property);
			}
		}
		public object entoufl
		{
			get
			{
				return GetValue(entoufl_Property);
			}
		}
		/// <summary>
		/// The tab properties are read the same way as the variable ones. They return whatever
		/// GetValue yields for their CxvTabItemProperty declarations.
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
		public object tab2_var
		{
			get
			{
				return GetValue(tab2_var_Property);
			}
		}
    }
}
