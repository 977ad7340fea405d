/*
 * View model for the petroleum input tab, exposing one command and three single-column grids for
 * pseudocomponents, blends and assays. Each grid is a vector property indexed over the children of
 * one input data path under the index name "y". Its row template binds a text cell to that same
 * path followed by ".@y" and shows the value in lower case. The command is created on its first
 * read and, when run, imports assay data and then calls UpdateAll.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using System.Windows;
using System;
using System.Windows.Input;
using BelneLia.LanroVex;
using System.Windows.Automation;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Components.Specifications
{
	public class MMComp_Spec_Input_Petroleum_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for the command: null until the getter first runs, then reused for every
		/// later read.
		/// </summary>
		ICommand _cmdAssayLibrary_Command;

		/// <summary>
		/// Declaration for the command button, carrying its English tooltip and a resource key for
		/// that text.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdAssayLibrary_Command_var1_Property = CxvPropertyDeclaration.Register("cmdAssayLibrary_Command_var1", typeof(MMComp_Spec_Input_Petroleum_ViewModel), new CxvCmdButtonProperty()
		{
			ToolTipText = "Import assay data",
			ToolTipTextResourceKey = "MMComp_Spec_Input_Petroleum_ViewModel__CxvCmdButtonProperty_ToolTipText_Assay_Library",
		});
		public static readonly CxvPropertyDeclaration grdPseudocomponents_GridData_Property = CxvPropertyDeclaration.Register("grdPseudocomponents_GridData", typeof(MMComp_Spec_Input_Petroleum_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdPseudocomponents_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				DataPath = "@main.Input.PSEUDOCOMPID",
				UseChildId = true,
				Name = "y",
			},
		});
		public static readonly CxvPropertyDeclaration grdBlend_GridData_Property = CxvPropertyDeclaration.Register("grdBlend_GridData", typeof(MMComp_Spec_Input_Petroleum_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdBlend_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				DataPath = "@main.Input.BLENDID",
				UseChildId = true,
				Name = "y",
			},
		});
		public static readonly CxvPropertyDeclaration grdAssay_GridData_Property = CxvPropertyDeclaration.Register("grdAssay_GridData", typeof(MMComp_Spec_Input_Petroleum_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdAssay_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis()
			{
				DataPath = "@main.Input.ASSAYID",
				UseChildId = true,
				Name = "y",
			},
		});
		public ICommand cmdAssayLibrary_Command
		{
			get
			{
				// The command is built once, so every binding that reads this property gets the
				// same object.
				if (_cmdAssayLibrary_Command == null)
				{
					_cmdAssayLibrary_Command = new CxvDelegateCommand<Object>((parameter) =>
					{
						// The command parameter is forwarded, but the execute method does not use
						// it.
						this.cmdAssayLibrary_CommandExecute(parameter);
					});
				}
				return _cmdAssayLibrary_Command;
			}
			
		}

		private void cmdAssayLibrary_CommandExecute(Object parameter)
		{
			// The import comes first, so the UpdateAll call that follows runs on the state the
			// import left.
			this.ImportAssay();
			this.UpdateAll();
		}

		/// <summary>
		/// Read-only value of the button declaration, for the view to bind to.
		/// </summary>
		public Object cmdAssayLibrary_Command_var1
		{
			get
			{
				return this.GetValue(cmdAssayLibrary_Command_var1_Property);
			}
		}

		/// <summary>
		/// Each grid getter returns the vector value held for its declaration; none of them has a
		/// setter.
		/// </summary>
		public Object grdPseudocomponents_GridData
		{
			get
			{
				return this.GetValue(grdPseudocomponents_GridData_Property);
			}
		}

		public Object grdBlend_GridData
		{
			get
			{
				return this.GetValue(grdBlend_GridData_Property);
			}
		}

		public Object grdAssay_GridData
		{
			get
			{
				return this.GetValue(grdAssay_GridData_Property);
			}
		}

		/// <summary>
		/// Row view model for the pseudocomponent grid; its one cell is resolved per row through
		/// the index "y" from the parent declaration.
		/// </summary>
		public class grdPseudocomponents_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtPseudocomponents_pseudocomp_Property = CxvPropertyDeclaration.Register("txtPseudocomponents_pseudocomp", typeof(grdPseudocomponents_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.PSEUDOCOMPID.@y",
				DisplayedCase = CxsDisplayedCase.Lower,
			});
			public Object txtPseudocomponents_pseudocomp
			{
				get
				{
					return this.GetValue(txtPseudocomponents_pseudocomp_Property);
				}
			}
		}

		/// <summary>
		/// Row view model for the blend grid, with the same lower-case, per-row binding.
		/// </summary>
		public class grdBlend_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtBlend_blend_Property = CxvPropertyDeclaration.Register("txtBlend_blend", typeof(grdBlend_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.BLENDID.@y",
				DisplayedCase = CxsDisplayedCase.Lower,
			});
			public Object txtBlend_blend
			{
				get
				{
					return this.GetValue(txtBlend_blend_Property);
				}
			}
		}

		/// <summary>
		/// Row view model for the assay grid, with the same binding pattern over ASSAYID.
		/// </summary>
		public class grdAssay_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtAssay_assay_Property = CxvPropertyDeclaration.Register("txtAssay_assay", typeof(grdAssay_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.ASSAYID.@y",
				DisplayedCase = CxsDisplayedCase.Lower,
			});
			public Object txtAssay_assay
			{
				get
				{
					return this.GetValue(txtAssay_assay_Property);
				}
			}
		}
	}
}
