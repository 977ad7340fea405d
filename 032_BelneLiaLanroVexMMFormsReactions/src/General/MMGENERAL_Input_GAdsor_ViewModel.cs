/*
 * A tab-page view model that binds its controls to input data paths and builds two read-only text
 * lines from them: a per-term constant published as parameter "KAdsText", and a sum-of-terms
 * equation published as "AdsText". The paths depend on the "glhhwno" and "termno" parameters,
 * which are set by the selections in the two collection combos. OnSubPropertyDataChanged rebuilds
 * KAdsText when the A–D values or the selected term change, and rebuilds AdsText when the pressure
 * exponent changes. Exponent grid cells reach WriteAds by climbing from the cell to its row and
 * then to this view model.
 */
using System;
using System.Linq;
using System.Globalization;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.WpfControls.Engineering;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
	public class MMGENERAL_Input_GAdsor_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Builds a one-based column label from a zero-based id that may carry a '#' prefix. For
		/// example, "#0" becomes "0", then 1, then "Term no. 1".
		/// </summary>
		public class MMGENERAL_Input_GAdsor_LabelConverter : IValueConverter
		{
			public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) 
			{
				if (value == null)
				{
					return null;
				}

				string s = value.ToString();
				// If the text is not an integer, the conversion throws and the exception is
				// swallowed. The label then uses the text with '#' removed, so "#x" gives "Term
				// no. x".
				try
				{
					s = s.Replace("#", "");

					int i = System.Convert.ToInt32(s);
					i++;

					s = i.ToString();
				}
				catch
				{
				}

				return "Term no. " + s;
			}

			/// <summary>
			/// Only one-way use is supported, and any write-back throws.
			/// </summary>
			public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
			    throw new NotSupportedException();
			}
		}

		/// <summary>
		/// The four A–D value properties share the shape G_ADS_X.@glhhwno.@termno, so they follow
		/// both parameters. A "Value" change on any of them reruns WriteKAds.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.G_ADS_A.@glhhwno.@termno" });
		public object MMLBUText1_var1
		{
			get
			{
				return this.GetValue(MMLBUText1_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.G_ADS_B.@glhhwno.@termno" });
		public object MMLBUText2_var1
		{
			get
			{
				return this.GetValue(MMLBUText2_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.G_ADS_C.@glhhwno.@termno" });
		public object MMLBUText3_var1
		{
			get
			{
				return this.GetValue(MMLBUText3_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.G_ADS_D.@glhhwno.@termno" });
		public object MMLBUText4_var1
		{
			get
			{
				return this.GetValue(MMLBUText4_var1_Property);
			}
		}

		/// <summary>
		/// Holds the selected term id. WriteKAds compares child ids against this parameter.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvParameterProperty() { Parameter = "termno" });
		public object MMAdvCombo1_var2
		{
			get
			{
				return this.GetValue(MMAdvCombo1_var2_Property);
			}
		}

		/// <summary>
		/// Lists the children of G_ADS_A for the current glhhwno. Selecting one writes the termno
		/// parameter through MMAdvCombo1_var2.Value, and a change there reruns WriteKAds.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.G_ADS_A.@glhhwno", SelectedItemBinding = "MMAdvCombo1_var2.Value", CreateNewPrompt = "Term No:", CreateNewPromptResourceKey = "MMGENERAL_Input_GAdsor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Term_No_", CompletePaths = { "ADS3" } });
		public object MMAdvCombo1_var1
		{
			get
			{
				return this.GetValue(MMAdvCombo1_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMAdvCombo2_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo2_var2", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvParameterProperty() { Parameter = "glhhwno" });
		public object MMAdvCombo2_var2
		{
			get
			{
				return this.GetValue(MMAdvCombo2_var2_Property);
			}
		}

		/// <summary>
		/// Lists the entries of ADS_NTERM. The selection sets glhhwno through
		/// MMAdvCombo2_var2.Value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo2_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo2_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.ADS_NTERM", SelectedItemBinding = "MMAdvCombo2_var2.Value", CreateNewPrompt = "GLHHW No:", CreateNewPromptResourceKey = "MMGENERAL_Input_GAdsor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_GLHHW_No_", CompletePaths = { "GADS1", "GADS2", "GADS3" } });
		public object MMAdvCombo2_var1
		{
			get
			{
				return this.GetValue(MMAdvCombo2_var1_Property);
			}
		}

		/// <summary>
		/// Holds the overall pressure exponent. A "Value" change reruns WriteAds.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuExpon_var1_Property = CxvPropertyDeclaration.Register("lbtuExpon_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.G_ADS_PW_EXP.@glhhwno" });
		public object lbtuExpon_var1
		{
			get
			{
				return this.GetValue(lbtuExpon_var1_Property);
			}
		}

		/// <summary>
		/// Makes one grid row per child of G_ADS_EXP.@glhhwno, exposed to the row as parameter
		/// "rowid". UseChildId is on here, but off for the inner columns.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdConcExp_GridData_Property = CxvPropertyDeclaration.Register("grdConcExp_GridData", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.G_ADS_EXP.@glhhwno", Name = "rowid", UseChildId = true }, ItemType = typeof(grdConcExp_GridData_ItemTemplate) });
		public object grdConcExp_GridData
		{
			get
			{
				return this.GetValue(grdConcExp_GridData_Property);
			}
		}

		/// <summary>
		/// Describes one grid row. Each row holds component data for its rowid and a nested vector
		/// of exponent cells taken from the row's first child (#0).
		/// </summary>
		public class grdConcExp_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtComponent_Component_Property = CxvPropertyDeclaration.Register("txtComponent_Component", typeof(grdConcExp_GridData_ItemTemplate), new CxvComponentSubstrmProperty() { StoicDataPath = "@main.Input.G_ADS_EXP.@glhhwno" });
			public object txtComponent_Component
			{
				get
				{
					return this.GetValue(txtComponent_Component_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtComponent_var1_Property = CxvPropertyDeclaration.Register("txtComponent_var1", typeof(grdConcExp_GridData_ItemTemplate), new CxvComponentSubstrmProperty() { StoicDataPath = "@main.Input.G_ADS_EXP.@glhhwno.@rowid" });
			public object txtComponent_var1
			{
				get
				{
					return this.GetValue(txtComponent_var1_Property);
				}
			}

			/// <summary>
			/// Exposes the rowid path itself as data rather than as a value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtComponent_location_Property = CxvPropertyDeclaration.Register("txtComponent_location", typeof(grdConcExp_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs=CxvVariableTypeCode.Data, DataPath = "@rowid" });
			public object txtComponent_location
			{
				get
				{
					return this.GetValue(txtComponent_location_Property);
				}
			}

			/// <summary>
			/// Makes one cell per child of the row's #0 node, indexed by parameter "colid".
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdConcExp_GridData_ItemTemplate), new CxvVectorProperty() { IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Input.G_ADS_EXP.@glhhwno.@rowid.#0", Name = "colid", UseChildId = false }, ItemType = typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate) });
			public object inner
			{
				get
				{
					return this.GetValue(inner_Property);
				}
			}
		}

		/// <summary>
		/// Describes one exponent cell inside a row.
		/// </summary>
		public class grdConcExp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Header text comes from colid through the label converter, so colid 2 shows "Term no.
			/// 3".
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTermNo_TermNo_Property = CxvPropertyDeclaration.Register("txtTermNo_TermNo", typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() { Parameter = "colid", Converter = typeof(MMGENERAL_Input_GAdsor_LabelConverter) });
			public object txtTermNo_TermNo
			{
				get
				{
					return this.GetValue(txtTermNo_TermNo_Property);
				}
			}

			/// <summary>
			/// The exponent at row rowid, position colid. WriteAds reads this same position as
			/// #colid.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_exponent_Property = CxvPropertyDeclaration.Register("MMTextBox1_exponent", typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.G_ADS_EXP.@glhhwno.@rowid.#0.@colid" });
			public object MMTextBox1_exponent
			{
				get
				{
					return this.GetValue(MMTextBox1_exponent_Property);
				}
			}

			/// <summary>
			/// An edited exponent rebuilds AdsText. This relies on the cell's Parent being a row
			/// template whose Parent is this view model.
			/// </summary>
			protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
			{
				base.OnSubPropertyDataChanged(pd, subPropertyName);

				if (pd.Name == MMTextBox1_exponent_Property.Name)
				{
					if (subPropertyName == "Value")
					{
						CxvViewModel rowItem = Parent as grdConcExp_GridData_ItemTemplate;
						(rowItem.Parent as MMGENERAL_Input_GAdsor_ViewModel).WriteAds();
					}
				}
			}

		}

		/// <summary>
		/// Returns the row with the most inner cells, for example the second row when the counts
		/// are 2, 3, 3. Ties keep the first because the comparison is strict. The result is null
		/// when there are no rows or every row has zero cells.
		/// </summary>
		public grdConcExp_GridData_ItemTemplate MyItemTemplate
		{
			get
			{
				CxvVectorPropertyData gridData = grdConcExp_GridData as CxvVectorPropertyData;
				grdConcExp_GridData_ItemTemplate widestItem = null;
				int maxInnerCount = 0;

				for (int i = 0; i < gridData.Count; i++)
				{
					grdConcExp_GridData_ItemTemplate item = gridData[i] as grdConcExp_GridData_ItemTemplate;
					if (item != null)
					{
						CxvVectorPropertyData innerData = item.inner as CxvVectorPropertyData;
						if (innerData.Count > maxInnerCount)
						{
							maxInnerCount = innerData.Count;
							widestItem = item;
						}
					}
				}

				return widestItem;
			}
		}

		//#This module is used to generate the regression ADS equation from
		//#user's input
		private void WriteAds()
		{
			// A missing or zero pressure exponent clears AdsText and stops.
			Nullable<double> pressureExponent = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_PW_EXP.@glhhwno", "value"));

			if (pressureExponent == null || pressureExponent == 0)
			{
				ResolveUpdateParameter("AdsText", "");
				return;
			}

			// If the row count is missing, the method returns without clearing, so the old AdsText
			// stays.
			Nullable<double> numberOfTerms = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_EXP.@glhhwno", "child_count"));

			if (numberOfTerms == null)
			{
				return;
			}

			// The first pass stores each row's id for use in brackets and finds the largest cell
			// count. Rows with 2 and 3 cells give 3 K terms.
			int maxNumberComponents = 0;
			string[] termNoArray = new string[System.Convert.ToInt32(numberOfTerms)];

			for (int i = 0; i < numberOfTerms; i++)
			{
				termNoArray[i] = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.G_ADS_EXP.@glhhwno.#" + i.ToString(), "id"));

				Nullable<double> numberOfComponents = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_EXP.@glhhwno.#" + i.ToString() + ".#0", "child_count"));

				if (numberOfComponents != null && numberOfComponents > maxNumberComponents)
				{
					maxNumberComponents = System.Convert.ToInt32(numberOfComponents);
				}
			}

			// Emits one K(i+1) term for each position i, multiplied by a factor from every row
			// that has a cell at i.
			string adsConstantEq = "Ads.={";

			for (int i = 0; i < maxNumberComponents; i++)
			{
				if (i == 0)
				{
					adsConstantEq = adsConstantEq + "K" + (i + 1);
				}
				else
				{
					adsConstantEq = adsConstantEq + " + K" + (i + 1);
				}

				for (int j = 0; j < numberOfTerms; j++)
				{
					Nullable<double> numberOfComponents = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_EXP.@glhhwno.#" + j.ToString() + ".#0", "child_count"));

					// Any failed read inside the build aborts it before publishing, leaving the
					// previous AdsText.
					if (numberOfComponents == null)
					{
						return;
					}

					if (i < numberOfComponents)
					{
						Nullable<double> adsPartialPressureExponent = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_EXP.@glhhwno.#" + j.ToString() + ".#0.#" + i.ToString(), "value"));
						if (adsPartialPressureExponent == null)
						{
							return;
						}

						// An exponent of 0 contributes no factor, 1 gives a bare [id], and
						// anything else gives [id]^exp. Rows "a" and "b" with exponents [1, 2] and
						// [0.5] give "Ads.={K1*[a]*[b]^0.5 + K2*[a]^2".
						if (adsPartialPressureExponent != 0 && adsPartialPressureExponent != 1)
						{
							adsConstantEq = adsConstantEq + "*[" + termNoArray[j] + "]^" + adsPartialPressureExponent;
						}

						if (adsPartialPressureExponent == 1)
						{
							adsConstantEq = adsConstantEq + "*[" + termNoArray[j] + "]";
						}
					}
				}
			}

			// A pressure exponent of 1 just closes the brace, while 2 appends "}^2".
			if (pressureExponent == 1)
			{
				adsConstantEq = adsConstantEq + "}";
			}
			else
			{
				adsConstantEq = adsConstantEq + "}^" + pressureExponent;
			}
			// Publishing the parameter updates lblAds_var1, which is bound to "AdsText".
			ResolveUpdateParameter("AdsText", adsConstantEq);
		}

		public static readonly CxvPropertyDeclaration lblAds_var1_Property = CxvPropertyDeclaration.Register("lblAds_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvParameterProperty() { Parameter = "AdsText" });
		public object lblAds_var1
		{
			get
			{
				return this.GetValue(lblAds_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lblKAds_var1_Property = CxvPropertyDeclaration.Register("lblKAds_var1", typeof(MMGENERAL_Input_GAdsor_ViewModel), new CxvParameterProperty() { Parameter = "KAdsText" });
		public object lblKAds_var1
		{
			get
			{
				return this.GetValue(lblKAds_var1_Property);
			}
		}

		/// <summary>
		/// Only "Value" changes act. The A–D values and the selected term rebuild KAdsText, and the
		/// pressure exponent rebuilds AdsText. Grid cell edits are handled in the cell template.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);

			if (pd.Name == MMLBUText1_var1_Property.Name || pd.Name == MMLBUText2_var1_Property.Name
				|| pd.Name == MMLBUText3_var1_Property.Name || pd.Name == MMLBUText4_var1_Property.Name)
			{
				if (subPropertyName == "Value")
				{
						WriteKAds();
				}
			}
			else if (pd.Name == MMAdvCombo1_var2_Property.Name)
			{
				if (subPropertyName == "Value")
				{
						WriteKAds();
				}
			}
			else if (pd.Name == lbtuExpon_var1_Property.Name)
			{
				if (subPropertyName == "Value")
				{
						WriteAds();
				}
			}
		}

		//#This module is used to generate the KADS constant from user's input
		private void WriteKAds()
		{
			// Counts the children under G_ADS_A. A missing or zero count clears KAdsText.
			Nullable<int> numberOfTerms = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.G_ADS_A.@glhhwno", "child_count"));

			if (numberOfTerms == null || numberOfTerms == 0)
			{
				ResolveUpdateParameter("KAdsText", "");
				return;
			}

			int termIndex = -1;
			string index_ = "";

			// A linear search for the child whose id string equals the termno parameter. After the
			// break, index_ still holds the matched id, which names the constant.
			for (int i = 0; i < numberOfTerms; i++)
			{
				index_ = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.G_ADS_A.@glhhwno.#" + i.ToString(), "id"));
				string termno = CxsConverter.ValueToString(this.ResolveParameter("termno"));
				if (index_ == termno)
				{
					termIndex = i;
					break;
				}
			}

			//# if the termno $ no does not exist, nothing happens
			if (termIndex == (-1))
			{
				return;
			}

			string adsConstant = "K" + index_ + "=";

			Nullable<double> constantA = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_A.@glhhwno.#" + termIndex.ToString(), "value"));
			if (constantA == null)
			{
				return;
			}

			// Shows e raised to A with three significant digits, so A = 2 gives about 7.389, shown
			// as "7.39".
			string constantA2 = string.Format("{0:G3}", Math.Exp(System.Convert.ToDouble(constantA)));

			adsConstant = adsConstant + constantA2;

			Nullable<double> constantB = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_B.@glhhwno.#" + termIndex.ToString(), "value"));
			// Each null read among A–D returns early, so KAdsText keeps its earlier text.
			if (constantB == null)
			{
				return;
			}

			// Any |B| above 1e-20 counts as nonzero, so B = 500 adds "*exp(500/T)".
			if (Math.Abs(System.Convert.ToDouble(constantB)) > 0.00000000000000000001)
			{
				adsConstant = adsConstant + "*exp(" + constantB + "/T)";
			}

			Nullable<double> constantC = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_C.@glhhwno.#" + termIndex.ToString(), "value"));
			if (constantC == null)
			{
				return;
			}

			// A nonzero C of 1 adds "*T", and any other nonzero value adds "*T^C".
			if (Math.Abs(System.Convert.ToDouble(constantC)) > 0.00000000000000000001)
			{
				if (constantC != 1)
				{
					adsConstant = adsConstant + "*T^" + constantC;
				}
				else
				{
					adsConstant = adsConstant + "*T";
				}
			}
			Nullable<double> constantD = CxsConverter.ValueToDouble(this.ExpandDataPathAndGet("@main.Input.G_ADS_D.@glhhwno.#" + termIndex.ToString(), "value"));
			if (constantD == null)
			{
				return;
			}

			// A nonzero D with |D| not equal to 1 adds "*exp(DT)", such as "*exp(0.5T)". A D of ±1
			// drops the coefficient, and zero adds nothing.
			if (Math.Abs(System.Convert.ToDouble(constantD)) > 0.00000000000000000001 && Math.Abs(System.Convert.ToDouble(constantD)) != 1)
			{
				adsConstant = adsConstant + "*exp(" + constantD + "T)";
			}
			else
			{
				if (constantD == 1)
				{
					adsConstant = adsConstant + "*exp(T)";
				}
				else if (constantD == -1)
				{
					adsConstant = adsConstant + "*exp(-T)";
				}
			}

			// For example, term "1" with A = 0, B = 0, C = 1 and D = -1 publishes
			// "K1=1*T*exp(-T)".
			ResolveUpdateParameter("KAdsText", adsConstant);
		}
	}
}
