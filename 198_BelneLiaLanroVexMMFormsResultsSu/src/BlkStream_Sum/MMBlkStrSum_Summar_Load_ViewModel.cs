/*
 * Declares the bindable properties behind a load summary tab. Each static CxvPropertyDeclaration
 * registers a name, this owning type and a data rule, and the matching instance property reads it
 * back through GetValue. A combo lists the entries under @loadsum.TEMP. When its selection
 * changes, OnSubPropertyDataChanged writes the quoted selection into the stream parameter, the
 * same name used by the @stream segment of the TEMP and DUTY paths. The grid is indexed over the
 * children of @loadsum.TEMP.@stream, and each row template reads the TEMP and DUTY values at @row.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
	#region ViewModel
	
	/// <summary>
	/// Auto-generated ViewModel code for block stream summary
	/// </summary>

	public class MMBlkStrSum_Summar_Load_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Reads the "stream" parameter, which OnSubPropertyDataChanged sets from the combo's
		/// selected item.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraStream_stream_Property = CxvPropertyDeclaration.Register(
			"fraStream_stream", 
			typeof(MMBlkStrSum_Summar_Load_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "stream",
			},
			null);

		public object fraStream_stream
		{
			get
			{
				return this.GetValue(fraStream_stream_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(
			"MMAdvCombo1_var1", 
			typeof(MMBlkStrSum_Summar_Load_ViewModel),
			new CxvAdvCollectionTooltipProperty
			{
				DataPath = "@loadsum.TEMP",
				CreateNewPrompt = "Stream name:",
				CreateNewPromptResourceKey = "MMBlkStrSum_Summar_Load_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_",
			},
			null);

		public object MMAdvCombo1_var1
		{
			get
			{
				return this.GetValue(MMAdvCombo1_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText2_var1", 
			typeof(MMBlkStrSum_Summar_Load_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@loadsum.DUTY.@stream",
			},
			null);

		public object MMLBUText2_var1
		{
			get
			{
				return this.GetValue(MMLBUText2_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
			"MMLBUText1_var1", 
			typeof(MMBlkStrSum_Summar_Load_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@loadsum.TEMP.@stream",
			},
			null);

		public object MMLBUText1_var1
		{
			get
			{
				return this.GetValue(MMLBUText1_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration grdLoad_GridData_Property = CxvPropertyDeclaration.Register(
			"grdLoad_GridData", 
			typeof(MMBlkStrSum_Summar_Load_ViewModel),
			new CxvVectorProperty()
			{
				ItemType = typeof(grdLoad_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "row",
					DataPath = "@loadsum.TEMP.@stream",
					UseChildId = true,
				}
			}, null);

		/// <summary>
		/// ItemTemplate
		/// </summary>
		public class grdLoad_GridData_ItemTemplate :  MMViewModel
		{
			/// <summary>
			/// DUTY value for the current row of the selected stream, paired with txtTableVar_var1
			/// for the TEMP value of the same row.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox4_var1", 
				typeof(grdLoad_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@loadsum.DUTY.@stream.@row",
				},
				null);

			public object MMTextBox4_var1
			{
				get
				{
					return this.GetValue(MMTextBox4_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtTableVar_var1_Property = CxvPropertyDeclaration.Register(
				"txtTableVar_var1", 
				typeof(grdLoad_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@loadsum.TEMP.@stream.@row",
				},
				null);

			public object txtTableVar_var1
			{
				get
				{
					return this.GetValue(txtTableVar_var1_Property);
				}
			}


		}

		public object grdLoad_GridData
		{
			get
			{
				return this.GetValue(grdLoad_GridData_Property);
			}
		}
		public static readonly CxvPropertyDeclaration loadsum_Property = CxvPropertyDeclaration.Register(
			"loadsum", 
			typeof(MMBlkStrSum_Summar_Load_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "Top.appModelV8.Results Summary.Stream-Sum.Load-Sum.Output",
			},
			null);

		public object loadsum
		{
			get
			{
				return this.GetValue(loadsum_Property);
			}
		}
		public static readonly CxvPropertyDeclaration fraStream_loadsum_Property = CxvPropertyDeclaration.Register(
			"fraStream_loadsum", 
			typeof(MMBlkStrSum_Summar_Load_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@loadsum",
			},
			null);

		public object fraStream_loadsum
		{
			get
			{
				return this.GetValue(fraStream_loadsum_Property);
			}
		}

		/// <summary>
		/// Occurs after the value of a property of any child view-model has changed
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// MMAdvCombo1_var1
			if (pd == MMAdvCombo1_var1_Property)
			{
				// Items
				if (subPropertyName == "Items")
				{
					// Builds the tooltip path by cutting the expanded @main path at its last
					// "Blocks." and appending "Streams.[Value]". For example, "Top.A.Blocks.B1"
					// gives i at "Blocks." and a tooltip path of "Top.A.Streams.[Value]". When
					// "Blocks." is absent, LongNamePath is left as it was.
					if (this.MMAdvCombo1_var1 != null)
					{
						String path = @"@main";
						String fullPath = this.ExpandDataPath(path);
						int i = fullPath.LastIndexOf("Blocks.");
						if (i != -1)
						{
							string tooltipPath = fullPath.Substring(0, i) + "Streams.[Value]";
							// The combo value must be a CxvAdvCollectionTooltipData here, because
							// the result of the as-cast is dereferenced directly.
							CxvAdvCollectionTooltipProperty prop = (this.MMAdvCombo1_var1 as CxvAdvCollectionTooltipData).Property as CxvAdvCollectionTooltipProperty;
							prop.LongNamePath = tooltipPath;
						}
					}
				}
				if (subPropertyName == "SelectedItem")
				{
					if (this.MMAdvCombo1_var1 != null)
					{
						CxvAdvCollectionTooltipData dt = this.MMAdvCombo1_var1 as CxvAdvCollectionTooltipData;
							// Wraps the selection in double quotes before storing it as the stream
							// parameter. For example, S1 becomes "S1". A null SelectedItem
							// concatenates as an empty string, which gives just the two quote
							// characters.
							this.ResolveUpdateParameter("stream", "\"" + dt.SelectedItem + "\"");
					}

				}
			}

			// Runs for every property, handled or not, so the base class still sees each change.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
	}
	#endregion // ViewModel
}
