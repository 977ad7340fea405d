namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public class MMPetrofrac_Profil_Effici_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		#region Public Properties
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration effoutp_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("effoutp", typeof(MMPetrofrac_Profil_Effici_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Output.COMP_EFF"
			});
		/// <summary>
		/// Gets the value of the effoutp property.
		/// </summary>
		public object effoutp
		{
			get { return GetValue(effoutp_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdComp_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdComp_GridData", typeof(MMPetrofrac_Profil_Effici_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty
			{
				ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Profil_Effici_ViewModel.grdComp_GridData_ItemTemplate),
				IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis
					{
						DataPath = "@effoutp",
						UseChildId = true,
						Name = "y",
					},
			});
		/// <summary>
		/// Gets the value of the grdComp_GridData property.
		/// </summary>
		public object grdComp_GridData
		{
			get { return GetValue(grdComp_GridData_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboType1_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboType1_MultiMap", typeof(MMPetrofrac_Profil_Effici_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty
			{
				Variables =
				{
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable
					{
						Name="cboType1_EFF",
						DataPath="@main.Output.EFF_TYPE",
					}
				},
				Options =
				{
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
					{
						Display="Vaporization",
						DisplayResourceKey="MMPetrofrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Vaporization",
						Value="Vaporization" ,
						Values =
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
							{
								Variable="cboType1_EFF",
								Value=  "VAPOR" ,
							}
						}
					},
					new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption
					{
						Display="Murphree",
						DisplayResourceKey="MMPetrofrac_Profil_Effici_ViewModel__CxvMultiMapOption_Display_Murphree",
						Value="Murphree" ,
						Values =
						{
							new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue
							{
								Variable="cboType1_EFF",
								Value=  "MURPHREE" ,
							}
						}
					},
				},
			});
		/// <summary>
		/// Gets the value of the cboType1_MultiMap property.
		/// </summary>
		public object cboType1_MultiMap
		{
			get { return GetValue(cboType1_MultiMap_Property); }
		}
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration hydvmin_label2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("SEGD", typeof(MMPetrofrac_Profil_Effici_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty
			{
				Parameter = "EFF_TYPE",
			});
		/// <summary>
		/// Gets the value of the hydvmin_label2 property.
		/// </summary>
		public object hydvmin_label2
		{
			get { return GetValue(hydvmin_label2_Property); }
		}
		#endregion
		#region Protected Method Overrides
		/// <summary>
		/// Performs the default initialization of the view-model.
		/// </summary>
		/// <remarks>
		/// Assign a default value to the Efficiency type
		/// </remarks>
		protected override void OnUpdateData()
		{
			if(IsInitialUpdate)
			{
				ResolveUpdateParameter("EFF_TYPE", "Vaporization");
			}
			base.OnUpdateData();
		}
		#endregion
		public class grdComp_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			#region Public Definitions
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtBK2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtBK2_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Profil_Effici_ViewModel.grdComp_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				{
					ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Cxv_Indexed_Char,
					DataPath = "@effoutp.@y",
					DisplayedCase = BelneLia.CydaRa.CxsViewModel.CxsDisplayedCase.UpperCase,
				});
			/// <summary>
			/// Gets the value of the txtBK2_var1 property.
			/// </summary>
			public object txtBK2_var1
			{
				get { return GetValue(txtBK2_var1_Property); }
			}
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration inner_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("inner", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Profil_Effici_ViewModel.grdComp_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty
			{
				ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Profil_Effici_ViewModel.grdComp_GridData_ItemTemplate_inner_ItemTemplate_1),
				IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis
					{
						DataPath = "@effoutp.@y",
						UseChildId = true,
						Name = "x",
					},
			});
			/// <summary>
			/// Gets the value of the inner property.
			/// </summary>
			public object inner
			{
				get { return GetValue(inner_Property); }
			}
			#endregion
		}
		public class grdComp_GridData_ItemTemplate_inner_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			#region Public Definitions
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtY_4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtY_4_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Profil_Effici_ViewModel.grdComp_GridData_ItemTemplate_inner_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty
				{
					Parameter = "x",
				});
			/// <summary>
			/// Gets the value of the txtY_4_var1 property.
			/// </summary>
			public object txtY_4_var1
			{
				get { return GetValue(txtY_4_var1_Property); }
			}
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtCOMP_EFF_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtCOMP_EFF_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Profil_Effici_ViewModel.grdComp_GridData_ItemTemplate_inner_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				{
					DataPath = "@effoutp.@y.@x",
				});
			/// <summary>
			/// Gets the value of the txtCOMP_EFF_var1 property.
			/// </summary>
			public object txtCOMP_EFF_var1
			{
				get { return GetValue(txtCOMP_EFF_var1_Property); }
			}
			#endregion
		}
		public class grdComp_GridData_ItemTemplate_inner_ItemTemplate_1 : BelneLia.LanroVex.MMControls.MMViewModel
		{
			#region Public Definitions
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtY_4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtY_4_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Profil_Effici_ViewModel.grdComp_GridData_ItemTemplate_inner_ItemTemplate_1), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty
				{
					Parameter = "x",
				});
			/// <summary>
			/// Gets the value of the txtY_4_var1 property.
			/// </summary>
			public object txtY_4_var1
			{
				get { return GetValue(txtY_4_var1_Property); }
			}
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtCOMP_EFF_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtCOMP_EFF_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Profil_Effici_ViewModel.grdComp_GridData_ItemTemplate_inner_ItemTemplate_1), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				{
					DataPath = "@effoutp.@y.@x",
				});
			/// <summary>
			/// Gets the value of the txtCOMP_EFF_var1 property.
			/// </summary>
			public object txtCOMP_EFF_var1
			{
				get { return GetValue(txtCOMP_EFF_var1_Property); }
			}
			#endregion
		}
	}
}
