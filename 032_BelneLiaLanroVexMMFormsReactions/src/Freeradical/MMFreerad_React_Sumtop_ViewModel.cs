/*
 * Backs the free-radical reaction summary page: it binds page properties to nodes under
 * @main.Input, defines a per-reaction grid whose rows are keyed by the FRRTYPE node, and exposes a
 * command that runs getRateConst. getRateConst scans the FRRTYPE entries by position and picks
 * those whose value is INIT-DEC. For each of them it writes to the matching GETRATE entry, asking
 * the user first when that reaction's rate inputs already hold data. The grid cells and the rate
 * method reach the same nodes, by the Reactype row token in one case and by #index in the other.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;
using System.Collections;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using System.Windows;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Freeradical
{
	public class MMFreerad_React_Sumtop_ViewModel : MMTabPageViewModel
	{
		private ICommand _cmdGetRate_Command;
		public ICommand cmdGetRate_Command
		{
			get
			{
				// Created on first read and cached, so every binding that reads cmdGetRate_Command
				// gets the same command object.
				if (this._cmdGetRate_Command == null)
				{
					this._cmdGetRate_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdGetRate_CommandExecute));
				}
				return this._cmdGetRate_Command;
			}
		}
		/// <summary>
		/// Page-level fields bind whole Input nodes, here FRPRE_EXP, rather than one reaction's
		/// entry; the grid template below binds the per-reaction entries of the same nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSPrex_var1_Property = CxvPropertyDeclaration.Register("lbtuSPrex_var1", typeof(MMFreerad_React_Sumtop_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FRPRE_EXP"
		});
		public object lbtuSPrex_var1
		{
			get
			{
				return this.GetValue(MMFreerad_React_Sumtop_ViewModel.lbtuSPrex_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuRefTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuRefTemp_var1", typeof(MMFreerad_React_Sumtop_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.REF_TEMP"
		});
		public object lbtuRefTemp_var1
		{
			get
			{
				return this.GetValue(MMFreerad_React_Sumtop_ViewModel.lbtuRefTemp_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuSActen_var1_Property = CxvPropertyDeclaration.Register("lbtuSActen_var1", typeof(MMFreerad_React_Sumtop_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FRACT_ENERGY"
		});
		public object lbtuSActen_var1
		{
			get
			{
				return this.GetValue(MMFreerad_React_Sumtop_ViewModel.lbtuSActen_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMFreerad_React_Sumtop_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FRACT_VOL"
		});
		public object MMLBUText1_var1
		{
			get
			{
				return this.GetValue(MMFreerad_React_Sumtop_ViewModel.MMLBUText1_var1_Property);
			}
		}
		/// <summary>
		/// Registered as a command-button property with no data path; it is separate from
		/// cmdGetRate_Command, which holds the action.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdGetRate_var1_Property = CxvPropertyDeclaration.Register("cmdGetRate_var1", typeof(MMFreerad_React_Sumtop_ViewModel), new CxvCmdButtonProperty());
		public object cmdGetRate_var1
		{
			get
			{
				return this.GetValue(MMFreerad_React_Sumtop_ViewModel.cmdGetRate_var1_Property);
			}
		}
		/// <summary>
		/// Ignores the command parameter and runs the rate-constant prompt for every INIT-DEC
		/// reaction.
		/// </summary>
		private void cmdGetRate_CommandExecute(object parameter)
		{
			this.getRateConst();
		}
		public static readonly CxvPropertyDeclaration grdRxnSum_GridData_Property = CxvPropertyDeclaration.Register("grdRxnSum_GridData", typeof(MMFreerad_React_Sumtop_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.FRRTYPE",
				UseChildId = true,
				ProxyRow = new bool?(false),
				Name = "Reactype"
			},
			AllowCollectionChange = new bool?(false)
		});
		public object grdRxnSum_GridData
		{
			get
			{
				return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_Property);
			}
		}
		/// <summary>
		/// One grid row: each property binds one Input node at the row's Reactype entry.
		/// </summary>
		public class grdRxnSum_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.EFF_GEL_EFF.@Reactype"
			});
			public object MMTextBox2_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.MMTextBox2_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.FRTDB_FRAC.@Reactype"
			});
			public object MMTextBox1_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.MMTextBox1_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtGEID_var1_Property = CxvPropertyDeclaration.Register("txtGEID_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.GEID.@Reactype"
			});
			public object txtGEID_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtGEID_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtRefT_var1_Property = CxvPropertyDeclaration.Register("txtRefT_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.REF_TEMP.@Reactype"
			});
			public object txtRefT_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtRefT_var1_Property);
				}
			}
			/// <summary>
			/// The two component ids and the reaction type are marked read-only and not calculated;
			/// the other cells in the row carry no such flags.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtComp2_var1_Property = CxvPropertyDeclaration.Register("txtComp2_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.CID2.@Reactype",
				IsReadOnly = new bool?(true),
				IsCalculated = new bool?(false)
			});
			public object txtComp2_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtComp2_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtComp1_var1_Property = CxvPropertyDeclaration.Register("txtComp1_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.CID1.@Reactype",
				IsReadOnly = new bool?(true),
				IsCalculated = new bool?(false)
			});
			public object txtComp1_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtComp1_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtReactype_var1_Property = CxvPropertyDeclaration.Register("txtReactype_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.FRRTYPE.@Reactype",
				IsReadOnly = new bool?(true),
				IsCalculated = new bool?(false)
			});
			public object txtReactype_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtReactype_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtSPrex_var1_Property = CxvPropertyDeclaration.Register("txtSPrex_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.FRPRE_EXP.@Reactype"
			});
			public object txtSPrex_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtSPrex_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtSActen_var1_Property = CxvPropertyDeclaration.Register("txtSActen_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.FRACT_ENERGY.@Reactype"
			});
			public object txtSActen_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtSActen_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtSActvol_var1_Property = CxvPropertyDeclaration.Register("txtSActvol_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.FRACT_VOL.@Reactype"
			});
			public object txtSActvol_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtSActvol_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtSEffic_var1_Property = CxvPropertyDeclaration.Register("txtSEffic_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.EFFIC.@Reactype"
			});
			public object txtSEffic_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtSEffic_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtSNRad_var1_Property = CxvPropertyDeclaration.Register("txtSNRad_var1", typeof(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.NRADS.@Reactype"
			});
			public object txtSNRad_var1
			{
				get
				{
					return this.GetValue(MMFreerad_React_Sumtop_ViewModel.grdRxnSum_GridData_ItemTemplate.txtSNRad_var1_Property);
				}
			}
		}
		/// <summary>
		/// Runs in two passes. First it collects the positions of INIT-DEC reactions. Then, for
		/// each one, it reads the pre-exponential factor, activation energy and reference
		/// temperature at the same #index and sets GETRATE.#index, prompting only when those inputs
		/// already hold values.
		/// </summary>
		public void getRateConst()
		{
			int index = 0;
			int initDecCount = 0;
			// Holds boxed int positions; initDecCount always equals its count and only decides the
			// early return and the wording of the message.
			ArrayList initDecIndices = new ArrayList();
			object reactionType;
			// Walks FRRTYPE.#0, #1, ... and stops at the first entry whose value is null or empty,
			// so entries after a gap are never examined. Example: #0 INIT-DEC, #1 another type, #2
			// INIT-DEC, #3 empty gives indices 0 and 2 and a count of 2.
			while (true)
			{
				reactionType = this.ExpandDataPathAndGet("@main.Input.FRRTYPE.#" + index.ToString(), "value");
				if (reactionType == null || string.IsNullOrEmpty(reactionType.ToString()))
				{
					break;
				}
				// The comparison is exact and case-sensitive against the string form of the value.
				if (reactionType.ToString() == "INIT-DEC")
				{
					initDecIndices.Add(index);
					initDecCount++;
				}
				index++;
			}
			// With no INIT-DEC reaction there is nothing to ask and nothing to write, so every
			// GETRATE entry is left untouched.
			if (initDecCount == 0)
			{
				return;
			}
			foreach (object item in initDecIndices)
			{
				index = (int)item;
				// One-based number shown to the user; index 2 appears as reaction 3.
				int reactionNumber = index + 1;
				// CxsConverter turns each raw value into a nullable double; a null result never
				// triggers the prompt on its own.
				double? preExponential = CxsConverter.ValueToDouble(base.ExpandDataPathAndGet("@main.Input.FRPRE_EXP.#" + index.ToString(), "value"));
				double? activationEnergy = CxsConverter.ValueToDouble(base.ExpandDataPathAndGet("@main.Input.FRACT_ENERGY.#" + index.ToString(), "value"));
				double? referenceTemp = CxsConverter.ValueToDouble(base.ExpandDataPathAndGet("@main.Input.REF_TEMP.#" + index.ToString(), "value"));
				// Existing data means a nonzero pre-exponential, a nonzero activation energy, or a
				// reference temperature other than 1E+35; zeros and 1E+35 count as empty. For
				// example, 0, 0, 1E+35 goes straight to the else branch, while 0, 0, 350 prompts.
				if ((preExponential.HasValue && preExponential.GetValueOrDefault() != 0.0) || (activationEnergy.HasValue && activationEnergy.GetValueOrDefault() != 0.0) || (referenceTemp.HasValue && referenceTemp.GetValueOrDefault() != 1E+35))
				{
					ShowMessageBoxEventArgs showMessageBoxEventArgs = new ShowMessageBoxEventArgs
					{
						Title = base.GetProductI18nName(),
						MsgBoxButton = MessageBoxButton.YesNoCancel
					};
					// The resource text is completed here: with several INIT-DEC reactions it
					// names the reaction (" for reaction 3?"), and with only one it just gets a
					// question mark.
					string message = TormedorResources.MMFreerad_GetRate_dBank;
					if (initDecCount > 1)
					{
						message = message + " for reaction " + reactionNumber.ToString() + "?";
					}
					else
					{
						message += "?";
					}
					showMessageBoxEventArgs.Message = message;
					// DialogResult is read right after this call, so the code relies on
					// ShowMessageBox filling it in before returning.
					base.ShowMessageBox(showMessageBoxEventArgs);
					// Yes passes 2 as the last argument and No passes 1. Cancel, or any other
					// result, writes nothing for this reaction and the loop moves on to the next
					// one, so Cancel does not stop the remaining prompts.
					if (showMessageBoxEventArgs.DialogResult == MessageBoxResult.Yes)
					{
						base.ExpandDataPathAndSet("@main.Input.GETRATE.#" + index.ToString(), "value", "0", 2);
					}
					else if (showMessageBoxEventArgs.DialogResult == MessageBoxResult.No)
					{
						base.ExpandDataPathAndSet("@main.Input.GETRATE.#" + index.ToString(), "value", "0", 1);
					}
				}
				else
				{
					// With no existing data the reaction is set the same way as a Yes answer,
					// without asking.
					base.ExpandDataPathAndSet("@main.Input.GETRATE.#" + index.ToString(), "value", "0", 2);
				}
			}
		}
	}
}
