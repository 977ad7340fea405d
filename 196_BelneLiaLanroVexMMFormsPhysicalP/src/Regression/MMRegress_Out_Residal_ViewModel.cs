/*
 * Shows regression output for one selected id at a time, reading each value through a data path
 * that references the "idx" parameter, which holds a record index written as "#n". GetTypesForID
 * scans the children of "@main.Output.AARD" and fills _idDic with the first and last child index
 * seen for each id. RefreshForm picks the selected id, or else the first entry, moves "idx" to
 * that id's first index and stores its bounds in _startDataTypeCount and _endDataTypeCount. The
 * Prev and Next commands then step "idx" inside those bounds and toggle the CmdPrev_Enable and
 * CmdNext_Enable parameters. Case messages rebuild the selection on the view's dispatcher.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
	public class MMRegress_Out_Residal_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Created lazily by the cmdPrev_Command getter and reused on every later get.
		/// </summary>
		private ICommand _cmdPrev_Command;

		private ICommand _cmdNext_Command;

		/// <summary>
		/// Builds the delegate command on first access, so the view always binds to the same
		/// instance.
		/// </summary>
		public ICommand cmdPrev_Command
		{
			get
			{
				if (this._cmdPrev_Command == null)
				{
					this._cmdPrev_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdPrev_CommandExecute));
				}
				return this._cmdPrev_Command;
			}
		}

		public ICommand cmdNext_Command
		{
			get
			{
				if (this._cmdNext_Command == null)
				{
					this._cmdNext_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdNext_CommandExecute));
				}
				return this._cmdNext_Command;
			}
		}

		/// <summary>
		/// Reads LINE6 from the record at the current "idx"; it is shown only for the run case.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtL6_var1_Property = CxvPropertyDeclaration.Register("txtL6_var1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LINE6.@idx.#0",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.CaseRun)
		});

		public object txtL6_var1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.txtL6_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtL1_var1_Property = CxvPropertyDeclaration.Register("txtL1_var1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LINE1.@idx.#0",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.CaseRun)
		});

		public object txtL1_var1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.txtL1_var1_Property);
			}
		}

		/// <summary>
		/// Uses the same AARD path as MMTextBox6_VAR1, but exposes the value as text and shows it
		/// only for the run case.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtID_var1_Property = CxvPropertyDeclaration.Register("txtID_var1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.Text,
			DataPath = "@main.Output.AARD.@idx.#0",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.CaseRun)
		});

		public object txtID_var1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.txtID_var1_Property);
			}
		}

		/// <summary>
		/// Lists the PROFILE entries, with the selected item bound to selectTxtId.Value. A change
		/// of SelectedItem reaches OnSubPropertyDataChanged, which calls RefreshForm.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtIDCollection_var_Property = CxvPropertyDeclaration.Register("txtIDCollection_var", typeof(MMRegress_Out_Residal_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Output.Prop Data.PROFILE",
			SelectedItemBinding = "selectTxtId.Value"
		});
		public object txtIDCollection_var
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.txtIDCollection_var_Property);
			}
		}

		/// <summary>
		/// Backed by the "selectTxtIdParameter" parameter, which OnUpdateData and Case_Message set
		/// to the key of the first _idDic entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration selectTxtId_Property = CxvPropertyDeclaration.Register("selectTxtId", typeof(MMRegress_Out_Residal_ViewModel), new CxvParameterProperty
		{
			Parameter = "selectTxtIdParameter"
		});
		public object selectTxtId
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.selectTxtId_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtL3_var1_Property = CxvPropertyDeclaration.Register("txtL3_var1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LINE3.@idx.#0",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.CaseRun)
		});

		public object txtL3_var1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.txtL3_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtL2_var1_Property = CxvPropertyDeclaration.Register("txtL2_var1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LINE2.@idx.#0",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.CaseRun)
		});

		public object txtL2_var1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.txtL2_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtL4_var1_Property = CxvPropertyDeclaration.Register("txtL4_var1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LINE4.@idx.#0",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.CaseRun)
		});

		public object txtL4_var1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.txtL4_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration txtL5_var1_Property = CxvPropertyDeclaration.Register("txtL5_var1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.LINE5.@idx.#0",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.CaseRun)
		});

		public object txtL5_var1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.txtL5_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration grdResidual_GridData_Property = CxvPropertyDeclaration.Register("grdResidual_GridData", typeof(MMRegress_Out_Residal_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@main.Output.ESTVALUE.@idx.#0",
				UseChildId = true
			}
		});

		public object grdResidual_GridData
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_Property);
			}
		}

		/// <summary>
		/// Shares its AARD path with txtID_var1, but has no text exposure and no displayed-case
		/// limit.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMTextBox6_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox6_VAR1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.AARD.@idx.#0"
		});

		public object MMTextBox6_VAR1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.MMTextBox6_VAR1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMTextBox5_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox5_VAR1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.RMSREL.@idx.#0"
		});

		public object MMTextBox5_VAR1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.MMTextBox5_VAR1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMTextBox4_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox4_VAR1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.MAX_DEV.@idx.#0"
		});

		public object MMTextBox4_VAR1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.MMTextBox4_VAR1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMTextBox3_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox3_VAR1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.AAD.@idx.#0"
		});

		public object MMTextBox3_VAR1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.MMTextBox3_VAR1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMTextBox2_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox2_VAR1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.RMS_DEV.@idx.#0"
		});

		public object MMTextBox2_VAR1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.MMTextBox2_VAR1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration MMTextBox1_VAR1_Property = CxvPropertyDeclaration.Register("MMTextBox1_VAR1", typeof(MMRegress_Out_Residal_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.AVG_DEV.@idx.#0"
		});

		public object MMTextBox1_VAR1
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.MMTextBox1_VAR1_Property);
			}
		}

		/// <summary>
		/// Strips the "#" from "idx", decrements the number and writes it back as "#n". Because it
		/// has just stepped back, Next is enabled. Prev is disabled once the index reaches the
		/// start of the selected id, so with start 3, "#4" becomes "#3" and Prev turns off. A null
		/// "idx" leaves everything unchanged.
		/// </summary>
		private void cmdPrev_CommandExecute(object parameter)
		{
			string text = CxsConverter.ValueToString(base.ResolveParameter("idx"));
			if (text == null)
			{
				return;
			}
			// The "#" is removed only when at least one character follows it.
			if (text.StartsWith("#") && text.Length >= 2)
			{
				text = text.Substring(1);
			}
			int num = Convert.ToInt32(text);
			num--;
			base.ResolveUpdateParameter("idx", "#" + num.ToString());
			base.ResolveUpdateParameter("CmdNext_Enable", true);
			if (num == this._startDataTypeCount)
			{
				base.ResolveUpdateParameter("CmdPrev_Enable", false);
			}
		}

		/// <summary>
		/// Mirrors cmdPrev_CommandExecute upward: with a range of 2 to 4, "#3" becomes "#4", Prev
		/// is enabled and Next is disabled.
		/// </summary>
		private void cmdNext_CommandExecute(object parameter)
		{
			// A zero end means RefreshForm has not set a range, or the selected id's EndNumber
			// stayed at its default of 0. In either case no step is taken.
			if (this._endDataTypeCount == 0)
			{
				return;
			}
			string text = CxsConverter.ValueToString(base.ResolveParameter("idx"));
			if (text == null)
			{
				return;
			}
			if (text.StartsWith("#") && text.Length >= 2)
			{
				text = text.Substring(1);
			}
			int num = Convert.ToInt32(text);
			num++;
			base.ResolveUpdateParameter("idx", "#" + num.ToString());
			base.ResolveUpdateParameter("CmdPrev_Enable", true);
			if (num == this._endDataTypeCount)
			{
				base.ResolveUpdateParameter("CmdNext_Enable", false);
			}
		}

		/// <summary>
		/// On the first update only, it builds the id map, selects the first id and subscribes to
		/// case messages.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (base.IsInitialUpdate)
			{
				this.GetTypesForID();
				// With no ids found it returns before subscribing, so Case_Message is never hooked
				// for this instance.
				if (this._idDic.Count < 1)
				{
					return;
				}
				KeyValuePair<string, TxtIDDetailInfo> keyValuePair = this._idDic.First<KeyValuePair<string, TxtIDDetailInfo>>();
				base.ResolveUpdateParameter("selectTxtIdParameter", keyValuePair.Key);
				base.ResolvedCxsProvider.Case.Message += new EventHandler<CxsMessageEventArgs>(this.Case_Message);
			}
		}

		/// <summary>
		/// Detaches the handler added in OnUpdateData before base cleanup. Any exception from
		/// base.Unload is swallowed.
		/// </summary>
		public override void Unload()
		{
			base.ResolvedCxsProvider.Case.Message -= new EventHandler<CxsMessageEventArgs>(Case_Message);
			try
			{
				base.Unload();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each RunFinished, ResultsAvailable or RefreshDataOnUI message queues its own rebuild, so
		/// several qualifying messages in one batch queue several rebuilds. Nothing is queued
		/// unless View is an MMRegress_Out_Residal.
		/// </summary>
		private void Case_Message(object sender, CxsMessageEventArgs e)
		{
			foreach (CxsMessage current in e.Messages)
			{
				if (current.MessageType == CxsMessageType.RunFinished || current.MessageType == CxsMessageType.ResultsAvailable || current.MessageType == CxsMessageType.RefreshDataOnUI)
				{
					MMRegress_Out_Residal mM_Out_Residal = base.View as MMRegress_Out_Residal;
					if (mM_Out_Residal != null)
					{
						// Runs the rebuild on the view's dispatcher at Loaded priority. It resets
						// the selection to the first id and then calls RefreshForm, which rebuilds
						// _idDic again.
						mM_Out_Residal.Dispatcher.BeginInvoke(new Action(() =>
						{
							this.GetTypesForID();
							if (this._idDic.Count < 1)
							{
								return;
							}
							KeyValuePair<string, TxtIDDetailInfo> keyValuePair = this._idDic.First<KeyValuePair<string, TxtIDDetailInfo>>();
							base.ResolveUpdateParameter("selectTxtIdParameter", keyValuePair.Key);
							this.RefreshForm();
						}), System.Windows.Threading.DispatcherPriority.Loaded, new object[0]);
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds _idDic from scratch, and leaves it empty when AARD reports no child_count. The
		/// "id" of each child's first entry decides its group. The first index seen becomes
		/// StartNumber, and each later repeat overwrites EndNumber. For ids A, A, A, B this gives A
		/// = 0..2 and B with StartNumber 3 and EndNumber still 0, because a single occurrence never
		/// sets EndNumber.
		/// </summary>
		private void GetTypesForID()
		{
			this._idDic.Clear();
			int? num = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet("@main.Output.AARD", "child_count"));
			if (!num.HasValue)
			{
				return;
			}
			for (int i = 0; i < num; i++)
			{
				// Formats indices as "#i", the same form the "idx" parameter uses.
				string index = string.Format("#{0}", i);
				string key = CxsConverter.ValueToString(base.ExpandDataPathAndGet(string.Format("@main.Output.AARD.{0}.#0", index), "id"));
				TxtIDDetailInfo txtIDDetailInfo;
				if (!this._idDic.ContainsKey(key))
				{
					txtIDDetailInfo = new TxtIDDetailInfo();
					txtIDDetailInfo.Name = key;
					txtIDDetailInfo.StartNumber = i;
					this._idDic.Add(key, txtIDDetailInfo);
				}
				else
				{
					this._idDic[key].EndNumber = i;
				}
			}
		}

		/// <summary>
		/// Calls GetTypesForID itself, so it can run without any earlier setup, and it does nothing
		/// when no ids exist. It then sets "idx", the Prev and Next flags and the stored bounds for
		/// the selected id.
		/// </summary>
		private void RefreshForm()
		{
			this.GetTypesForID();
			if (this._idDic.Count < 1)
			{
				return;
			}
			object selectItem = base.ResolveParameter("selectTxtIdParameter");
			// string.Equals(object) matches only when the parameter holds a string with the same
			// characters.
			KeyValuePair<string, TxtIDDetailInfo> keyValuePair = this._idDic.FirstOrDefault((KeyValuePair<string, TxtIDDetailInfo> p) => p.Key.Equals(selectItem));
			// When there is no match, FirstOrDefault yields a default pair whose Key is null, so
			// the first entry is used instead.
			if (keyValuePair.Key == null)
			{
				keyValuePair = this._idDic.First<KeyValuePair<string, TxtIDDetailInfo>>();
			}
			string value = string.Format("#{0}", keyValuePair.Value.StartNumber);
			base.ResolveUpdateParameter("idx", value);
			// The index now sits at the range start, so Prev cannot step back.
			base.ResolveUpdateParameter("CmdPrev_Enable", false);
			this._startDataTypeCount = keyValuePair.Value.StartNumber;
			this._endDataTypeCount = keyValuePair.Value.EndNumber;
			// Next is enabled only when the range spans more than one index. With start 3 and end
			// 5 the difference is 2, so Next turns on. With start 3 and end 0, the case of a
			// single record, the difference is -3, so Next stays off.
			int? num = new int?(keyValuePair.Value.EndNumber - keyValuePair.Value.StartNumber);
			int num2 = 0;
			if (num.GetValueOrDefault() > num2 && num.HasValue)
			{
				base.ResolveUpdateParameter("CmdNext_Enable", true);
				return;
			}
			base.ResolveUpdateParameter("CmdNext_Enable", false);
		}

		/// <summary>
		/// Reacts to a new selection in txtIDCollection_var before the base class handles the
		/// change.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			if (pd.Name == "txtIDCollection_var" && subPropertyName == "SelectedItem")
			{
				this.RefreshForm();
			}
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		/// <summary>
		/// Written by both commands and by RefreshForm; the view reads it to enable the Next
		/// button.
		/// </summary>
		public static CxvPropertyDeclaration CmdNext_Enable_Property = CxvPropertyDeclaration.Register("CmdNext_Enable", typeof(MMRegress_Out_Residal_ViewModel), new CxvParameterProperty
		{
			Parameter = "CmdNext_Enable"
		});
		public object CmdNext_Enable
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.CmdNext_Enable_Property);
			}
		}

		/// <summary>
		/// Written by both commands and by RefreshForm; it is false whenever "idx" sits at the
		/// range start.
		/// </summary>
		public static CxvPropertyDeclaration CmdPrev_Enable_Property = CxvPropertyDeclaration.Register("CmdPrev_Enable", typeof(MMRegress_Out_Residal_ViewModel), new CxvParameterProperty
		{
			Parameter = "CmdPrev_Enable"
		});
		public object CmdPrev_Enable
		{
			get
			{
				return base.GetValue(MMRegress_Out_Residal_ViewModel.CmdPrev_Enable_Property);
			}
		}
		/// <summary>
		/// Maps each AARD id to its first and last child index. GetTypesForID clears and refills
		/// it, and First() takes whichever entry the dictionary enumerates first.
		/// </summary>
		private Dictionary<string, TxtIDDetailInfo> _idDic = new Dictionary<string, TxtIDDetailInfo>();
		public class grdResidual_GridData_ItemTemplate : MMViewModel
		{

			public object txtRowNo_var1
			{
				get
				{
					return base.GetValue(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate.txtRowNo_var1_Property);
				}
			}

			/// <summary>
			/// Same path as txtEst_var1, but exposed as text and shown only for the run case.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_var1_Property = CxvPropertyDeclaration.Register("txtRowNo_var1", typeof(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Text,
				DataPath = "@main.Output.ESTVALUE.@idx.#0.@y",
				DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.CaseRun)
			});

			public object txtExp_var1
			{
				get
				{
					return base.GetValue(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate.txtExp_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtExp_var1_Property = CxvPropertyDeclaration.Register("txtExp_var1", typeof(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.EXP_VALUE.@idx.#0.@y"
			});

			public object txtEst_var1
			{
				get
				{
					return base.GetValue(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate.txtEst_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtEst_var1_Property = CxvPropertyDeclaration.Register("txtEst_var1", typeof(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.ESTVALUE.@idx.#0.@y"
			});

			public object txtStdDev_var1
			{
				get
				{
					return base.GetValue(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate.txtStdDev_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtStdDev_var1_Property = CxvPropertyDeclaration.Register("txtStdDev_var1", typeof(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.STAND_DEV.@idx.#0.@y"
			});

			public object txtDiff_var1
			{
				get
				{
					return base.GetValue(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate.txtDiff_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtDiff_var1_Property = CxvPropertyDeclaration.Register("txtDiff_var1", typeof(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.DIFF.@idx.#0.@y"
			});

			public object txtPctDiff_var1
			{
				get
				{
					return base.GetValue(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate.txtPctDiff_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtPctDiff_var1_Property = CxvPropertyDeclaration.Register("txtPctDiff_var1", typeof(MMRegress_Out_Residal_ViewModel.grdResidual_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Output.PER_ERROR1.@idx.#0.@y"
			});
		}
		/// <summary>
		/// The last index of the selected id, set by RefreshForm; cmdNext_CommandExecute stops when
		/// it reaches this value.
		/// </summary>
		private int _endDataTypeCount;
		/// <summary>
		/// The first index of the selected id, set by RefreshForm; cmdPrev_CommandExecute disables
		/// Prev when it reaches this value.
		/// </summary>
		private int _startDataTypeCount;



	}
}
