/*
 * Backs a reaction-list tab whose grid has one row per child of @main.Input.REACOEF. Each row
 * shows the reaction number and type, the reactants text, an arrow and the products text, with the
 * reactant and product text built from the REACOEF and PROCOEF coefficient entries. The refresh
 * command sets SCHANGE and GENRXN, updates the data cache and then runs the same auto-generation
 * check that the first data update runs. That check and the refresh command share the RxnFirst
 * field, so once GENRXN has been read as YES the check does nothing for the rest of this view
 * model's life. The MMTabPage class at the end links the view to this view model type before
 * loading its XAML components.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth
{
	public class MMStepgrow_React_React_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Starts false. AutoGenMsg sets it to true the first time it reads GENRXN as YES, and from
		/// then on AutoGenMsg returns at once.
		/// </summary>
		private bool RxnFirst;

		public object fraDum_RXNNO
		{
			get
			{
				return GetValue(fraDum_RXNNO_Property);
			}
		}

		public object NumRow
		{
			get
			{
				return GetValue(NumRow_Property);
			}
		}

		/// <summary>
		/// Resolves the same RXNNO parameter as fraDum_RXNNO, so the two properties return the same
		/// value.
		/// </summary>
		public object Current
		{
			get
			{
				return GetValue(Current_Property);
			}
		}

		public object Rowsav
		{
			get
			{
				return GetValue(Rowsav_Property);
			}
		}

		/// <summary>
		/// The order matters: both inputs are written, then the data cache is updated, then
		/// AutoGenMsg reads GENRXN and the reaction count. If RxnFirst is still false, that check
		/// runs against the values just set.
		/// </summary>
		private void cmdRefresh_CommandExecute(object parameter)
		{
			this.ExpandDataPathAndSet("@main.Input.SCHANGE", "value", "1");
			this.ExpandDataPathAndSet("@main.Input.GENRXN", "value", "YES");
			this.ResolvedCxsProvider.UpdateDataCache();
			this.AutoGenMsg();
		}

		private ICommand _cmdRefresh_Command = null;
		public ICommand cmdRefresh_Command
		{
			get
			{
				// The command is created lazily on first access, and every later access returns
				// that same instance.
				if (_cmdRefresh_Command == null)
				{
					_cmdRefresh_Command = new CxvDelegateCommand<object>(cmdRefresh_CommandExecute);
				}
				return _cmdRefresh_Command;
			}
		}

		public static readonly CxvPropertyDeclaration fraDum_RXNNO_Property = CxvPropertyDeclaration.Register("fraDum_RXNNO", typeof(MMStepgrow_React_React_ViewModel), new CxvParameterProperty {Parameter = "RXNNO"});

		/// <summary>
		/// Reads the value at element 0 of REACOEF rather than the child count that AutoGenMsg
		/// uses.
		/// </summary>
		public static readonly CxvPropertyDeclaration NumRow_Property = CxvPropertyDeclaration.Register("NumRow", typeof(MMStepgrow_React_React_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.REACOEF.0"});

		public static readonly CxvPropertyDeclaration Current_Property = CxvPropertyDeclaration.Register("Current", typeof(MMStepgrow_React_React_ViewModel), new CxvParameterProperty {Parameter = "RXNNO"});

		public static readonly CxvPropertyDeclaration Rowsav_Property = CxvPropertyDeclaration.Register("Rowsav", typeof(MMStepgrow_React_React_ViewModel), new CxvParameterProperty {Parameter = "Rowsav"});

		public object grdReacList_GridData
		{
			get
			{
				return GetValue(grdReacList_GridData_Property);
			}
		}

		public class grdReacList_GridData_ItemTemplate : MMViewModel
		{
			public object txtDisUrno_Reacno
			{
				get
				{
					return GetValue(txtDisUrno_Reacno_Property);
				}
			}

			public string ReactionNoText
			{
				get
				{
					// The 1-based reaction number is shifted to a zero-based "#" position. For
					// example, Reacno "3" reads RXNTYPE.#2 and returns "3) " followed by that
					// type. int.Parse throws if the parameter is not numeric, and the cast throws
					// if it is not a string.
					string reacNo = (string)ResolveParameter("Reacno");
					string dataPath = "#" + (int.Parse(reacNo) - 1);
					string rxnType = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.RXNTYPE." + dataPath, "value"));
					return reacNo + ") " + rxnType;
				}
			}

			public string ReactantsText
			{
				get
				{
					string result = "";
					// If this reaction has no child ids, the loop is skipped and an empty string
					// is returned.
					string[] componentIds = BelneLia.CydaRa.CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.REACOEF.@ReacNo", "child_ids"));
					bool hasComponents = componentIds != null;
					if (hasComponents)
					{
						string[] ids = componentIds;
						for (int i = 0; i < ids.Length; i++)
						{
							string componentId = ids[i];
							double? coefficient = BelneLia.CydaRa.CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.REACOEF.@ReacNo." + componentId, "value"));
							bool hasValue = coefficient.HasValue;
							if (hasValue)
							{
								// The sign is dropped, so a coefficient of -2 and one of 2 produce
								// the same text.
								coefficient = new double?(Math.Abs(coefficient.Value));
								double? absCoefficient = coefficient;
								double one = 1.0;
								bool isOne = absCoefficient.GetValueOrDefault() == one && absCoefficient != null;
								if (isOne)
								{
									result += componentId;
									result += " + ";
								}
								else
								{
									// The component is repeated once per whole unit of the
									// truncated coefficient. For example, 2.0 gives "A + A", 2.7
									// also gives two copies, and 0.5 gives none, so that component
									// disappears from the text.
									for (int j = 0; j < (int)coefficient.Value; j++)
									{
										result += componentId;
										result += " + ";
									}
								}
							}
						}
						// Removes the trailing separator left by the last append. For example, "A
						// + A + B + " becomes "A + A + B".
						bool endsWithPlus = result.Length > 3 && result.Substring(result.Length - 3).Equals(" + ");
						if (endsWithPlus)
						{
							result = result.Remove(result.Length - 3);
						}
					}
					return result;
				}
			}

			public object Reactants_var
			{
				get
				{
					return GetValue(Reactants_var_Property);
				}
			}

			public object Products_var
			{
				get
				{
					return GetValue(Products_var_Property);
				}
			}

			public string ProductsText
			{
				get
				{
					string result = "";
					// Same construction as ReactantsText, but reads the PROCOEF entries for this
					// row's ReacNo.
					string[] componentIds = BelneLia.CydaRa.CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.PROCOEF.@ReacNo", "child_ids"));
					bool hasComponents = componentIds != null;
					if (hasComponents)
					{
						string[] ids = componentIds;
						for (int i = 0; i < ids.Length; i++)
						{
							string componentId = ids[i];
							double? coefficient = BelneLia.CydaRa.CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.PROCOEF.@ReacNo." + componentId, "value"));
							bool hasValue = coefficient.HasValue;
							if (hasValue)
							{
								coefficient = new double?(Math.Abs(coefficient.Value));
								double? absCoefficient = coefficient;
								double one = 1.0;
								bool isOne = absCoefficient.GetValueOrDefault() == one && absCoefficient != null;
								if (isOne)
								{
									result += componentId;
									result += " + ";
								}
								else
								{
									for (int j = 0; j < (int)coefficient.Value; j++)
									{
										result += componentId;
										result += " + ";
									}
								}
							}
						}
						bool endsWithPlus = result.Length > 3 && result.Substring(result.Length - 3).Equals(" + ");
						if (endsWithPlus)
						{
							result = result.Remove(result.Length - 3);
						}
					}
					return result;
				}
			}

			public object Reactants_sign
			{
				get
				{
					return GetValue(Reactants_sign_Property);
				}
			}

			/// <summary>
			/// Read-only binding that names the ReactionNoText property above as its parameter.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtDisUrno_Reacno_Property = CxvPropertyDeclaration.Register("txtDisUrno_Reacno", typeof(MMStepgrow_React_React_ViewModel.grdReacList_GridData_ItemTemplate), new CxvParameterProperty {Parameter = "ReactionNoText", IsReadOnly = true});

			/// <summary>
			/// Fixed separator that is shown between the reactants text and the products text
			/// through Reactants_sign.
			/// </summary>
			public string strArrowForward
			{
				get
				{
					return "->";
				}
			}

			public static readonly CxvPropertyDeclaration Reactants_var_Property = CxvPropertyDeclaration.Register("Reactants_var", typeof(MMStepgrow_React_React_ViewModel.grdReacList_GridData_ItemTemplate), new CxvParameterProperty {IsReadOnly = true, Parameter = "ReactantsText"});

			public static readonly CxvPropertyDeclaration Products_var_Property = CxvPropertyDeclaration.Register("Products_var", typeof(MMStepgrow_React_React_ViewModel.grdReacList_GridData_ItemTemplate), new CxvParameterProperty {IsReadOnly = true, Parameter = "ProductsText"});

			public static readonly CxvPropertyDeclaration Reactants_sign_Property = CxvPropertyDeclaration.Register("Reactants_sign", typeof(MMStepgrow_React_React_ViewModel.grdReacList_GridData_ItemTemplate), new CxvParameterProperty {IsReadOnly = true, Parameter = "strArrowForward"});
		}

		public static readonly CxvPropertyDeclaration grdReacList_GridData_Property = CxvPropertyDeclaration.Register("grdReacList_GridData", typeof(MMStepgrow_React_React_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMStepgrow_React_React_ViewModel.grdReacList_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "ReacNo",
				DataPath = "@main.Input.REACOEF",
				UseChildId = true,
				ProxyRow = new bool?(false)
			},
			AllowCollectionChange = new bool?(false)
		});

		/// <summary>
		/// The base update runs first. The auto-generation check runs only on the initial update;
		/// after that it runs again only through the refresh command.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			bool isInitialUpdate = base.IsInitialUpdate;
			if (isInitialUpdate)
			{
				this.AutoGenMsg();
			}
		}

		/// <summary>
		/// Worked cases: GENRXN "YES" with a child count of 0 shows the message and sets RxnFirst.
		/// GENRXN "YES" with 3 reactions shows nothing but still sets RxnFirst. GENRXN "NO", null
		/// or lowercase "yes" (the comparison is ordinal) changes nothing, so a later call can
		/// still act.
		/// </summary>
		private void AutoGenMsg()
		{
			bool rxnFirst = this.RxnFirst;
			if (rxnFirst)
			{
                return;
			}
			string genRxn = BelneLia.CydaRa.CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.GENRXN", "value"));
			int? reactionCount = BelneLia.CydaRa.CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.REACOEF", "child_count"));
			bool flag = string.Compare(genRxn, "YES", StringComparison.Ordinal) == 0;
			if (flag)
			{
				// A null count, from an unreadable child_count, is treated the same as a non-zero
				// count and shows no message.
				bool flag2 = reactionCount != null && reactionCount.Value == 0;
				if (flag2)
				{
					this.ShowMessageBox(new ShowMessageBoxEventArgs
					{
						
						Title = Resources.MsgBox_Title_Auto_Generation,
						MsgBoxButton = MessageBoxButton.OK,
						MsgBoxImage = MessageBoxImage.Asterisk,
						Message = Resources.MsgBox_Message54
					});
				}
                // This is set whether or not the message was shown, so the YES check happens only
                // once per instance.
                this.RxnFirst = true;
			}
		}

	}
    /// <summary>
    /// Interaction logic for MMStepgrow_React_React.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMStepgrow.MMStepgrow_React_React")]
	public partial class MMStepgrow_React_React : MMTabPage
	{
		/// <summary>
		/// Sets the view model type before InitializeComponent loads the XAML-defined content.
		/// </summary>
		public MMStepgrow_React_React()
		{
			this.ViewModelType = typeof(MMStepgrow_React_React_ViewModel);
			this.InitializeComponent();
		}
	}
}
