using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
	public class MMRyield_Blocko_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration blkops_Property = CxvPropertyDeclaration.Register(
			"blkops",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.BKOP"
			}
		);
		
		public object blkops
		{
			get { return GetValue(blkops_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register(
			"entpro",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTBLKPR"
			}
		);
		
		public object entpro
		{
			get { return GetValue(entpro_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entsim_Property = CxvPropertyDeclaration.Register(
			"entsim",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTBLKSI"
			}
		);
		
		public object entsim
		{
			get { return GetValue(entsim_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entdia_Property = CxvPropertyDeclaration.Register(
			"entdia",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTBLKDG"
			}
		);
		
		public object entdia
		{
			get { return GetValue(entdia_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entrep_Property = CxvPropertyDeclaration.Register(
			"entrep",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTBLKRP"
			}
		);
		
		public object entrep
		{
			get { return GetValue(entrep_Property); }
		}
		
		public static readonly CxvPropertyDeclaration genblk_Property = CxvPropertyDeclaration.Register(
			"genblk",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.GENBLKOP"
			}
		);
		
		public object genblk
		{
			get { return GetValue(genblk_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entitp_Property = CxvPropertyDeclaration.Register(
			"entitp",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTIPT"
			}
		);
		
		public object entitp
		{
			get { return GetValue(entitp_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register(
			"entadd",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTADD"
			}
		);
		
		public object entadd
		{
			get { return GetValue(entadd_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entmod_Property = CxvPropertyDeclaration.Register(
			"entmod",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTEOMOD"
			}
		);
		
		public object entmod
		{
			get { return GetValue(entmod_Property); }
		}
		
		public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register(
			"smspec",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SMSPEC"
			}
		);
		
		public object smspec
		{
			get { return GetValue(smspec_Property); }
		}
		
		public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register(
			"sment",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.SMENT"
			}
		);
		
		public object sment
		{
			get { return GetValue(sment_Property); }
		}
		
		public static readonly CxvPropertyDeclaration varno_Property = CxvPropertyDeclaration.Register(
			"varno",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "varno"
			}
		);
		
		public object varno
		{
			get { return GetValue(varno_Property); }
		}
		public static readonly CxvPropertyDeclaration eodef_Property = CxvPropertyDeclaration.Register(
			"eodef",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.EODEF"
			}
		);
		
		public object eodef
		{
			get { return GetValue(eodef_Property); }
		}
		
		public static readonly CxvPropertyDeclaration eoent_Property = CxvPropertyDeclaration.Register(
			"eoent",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.EOENT"
			}
		);
		
		public object eoent
		{
			get { return GetValue(eoent_Property); }
		}
		
		public static readonly CxvPropertyDeclaration l2cp2_Property = CxvPropertyDeclaration.Register(
			"l2cp2",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.L2CP2"
			}
		);
		
		public object l2cp2
		{
			get { return GetValue(l2cp2_Property); }
		}
		
		public static readonly CxvPropertyDeclaration entato_Property = CxvPropertyDeclaration.Register(
			"entato",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTATO"
			}
		);
		
		public object entato
		{
			get { return GetValue(entato_Property); }
		}
		
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvTabItemProperty
			{
				EnteredDataPaths =
				{
					"@entpro"
				},
				CompleteDataPaths =
				{
					"@blkops",
					"@genblk"
				}
			}
		);
		
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}
		
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
			"tab1_var",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvTabItemProperty
			{
				EnteredDataPaths =
				{
					"@entato",
					"@entsim"
				}
			}
		);
		
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}
		
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
			"tab2_var",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvTabItemProperty
			{
				EnteredDataPaths =
				{
					"@entdia"
				}
			}
		);
		
		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}
		
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
			"tab3_var",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvTabItemProperty
			{
				EnteredDataPaths =
				{
					"@entadd",
					"@entitp",
					"@entmod",
					"@sment"
				},
				CompleteDataPaths =
				{
					"@l2cp2",
					"@smspec"
				}
			}
		);
		
		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}
		
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
			"tab4_var",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvTabItemProperty
			{
				EnteredDataPaths =
				{
					"@eoent"
				},
				CompleteDataPaths =
				{
					"@eodef"
				}
			}
		);
		
		public object tab4_var
		{
			get { return GetValue(tab4_var_Property); }
		}
		
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
			"tab5_var",
			typeof(MMRyield_Blocko_ViewModel),
			new CxvTabItemProperty
			{
				EnteredDataPaths =
				{
					"@entrep"
				}
			}
		);
		
		public object tab5_var
		{
			get { return GetValue(tab5_var_Property); }
		}
	}
}
