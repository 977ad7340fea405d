/*
 * Holds one row of design-change results as display strings and raises PropertyChanged for the
 * bound fields. It saves and restores those values as an XElement for the results history. Its
 * OpenRecordCommand asks the IEnergyAnalysisAgent passed to the constructor to navigate to the
 * stored NavigationPath.
 */
using System.ComponentModel;
using System;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using System.Xml.Linq;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace Belnelia.EnergyAnalysis.UserInterface
{
	[Serializable]
	public class DesignChangeRecord : INotifyPropertyChanged
    {
		/// <summary>
		/// Excluded from binary serialization, so a deserialized record has a null agent.
		/// FromXElement does not restore it either, since only the constructor sets it.
		/// </summary>
		[NonSerialized]
		IEnergyAnalysisAgent agent = null;

		string _DesignChange = null;
		string _EnergySaving = null;
		string _Payback = null;
		string _NewArea = null;
		string _CapitalCost = null;
		string _EnergyCost = null;

		EAGenerateOperation _OperationType;

		[field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged(String property)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(property));
			}
		}

		public DesignChangeRecord(IEnergyAnalysisAgent agent)
		{
			this.agent = agent;
		}

		public string DesignChange
		{
			get { return _DesignChange; }
			set
			{
				_DesignChange = value;
				NotifyPropertyChanged("DesignChange");
			}
		}

		public string EnergySaving
		{
			get { return _EnergySaving; }
			set
			{
				_EnergySaving = value;
				NotifyPropertyChanged("EnergySaving");
			}
		}

		public string Payback
		{
			get { return _Payback; }
			set
			{
				_Payback = value;
				NotifyPropertyChanged("Payback");
			}
		}

		public string NewArea
		{
			get { return _NewArea; }
			set
			{
				_NewArea = value;
				NotifyPropertyChanged("NewArea");
			}
		}

		public string CapitalCost
		{
			get { return _CapitalCost; }
			set
			{
				_CapitalCost = value;
				NotifyPropertyChanged("CapitalCost");
			}
		}

		public string EnergyCost
		{
			get { return _EnergyCost; }
			set
			{
				_EnergyCost = value;
				NotifyPropertyChanged("EnergyCost");
			}
		}

		/// <summary>
		/// Unlike the string fields, OperationType and NavigationPath raise no change notification
		/// when set.
		/// </summary>
		public EAGenerateOperation OperationType
		{
			get { return _OperationType; }
			set { _OperationType = value; }
		}

		public string NavigationPath { get; set; }

		/// <summary>
		/// Not serialized. The getter creates the command on first access, so a deserialized record
		/// gets a fresh command bound to its own handler.
		/// </summary>
		[NonSerializedAttribute()]
		DelegateCommand<object> _OpenRecordCommand = null;

		public DelegateCommand<object> OpenRecordCommand
		{
			get
			{
				if (_OpenRecordCommand == null)
					_OpenRecordCommand = new DelegateCommand<object>(OpenRecordCommand_Executed);
				return _OpenRecordCommand;
			}
		}

		private void OpenRecordCommand_Executed(object parameter)
		{
			// NeedSaveClose is cleared before navigating, so the agent already sees the flag reset
			// when NavigateToGenerateResult runs.
			agent.NeedSaveClose = false;
			agent.NavigateToGenerateResult(NavigationPath);
		}
        /// <summary>
        /// Store the current setting to xml for resulting history save.
        /// </summary>
		public XElement ToXElement()
		{
			XElement result = new XElement("DesignChangeRecord");
			result.AppendChild("DesignChange", DesignChange);
			result.AppendChild("EnergySaving", EnergySaving);
			result.AppendChild("Payback", Payback);
			result.AppendChild("NewArea", NewArea);
			result.AppendChild("CapitalCost", CapitalCost);
			result.AppendChild("EnergyCost", EnergyCost);
			result.AppendChild("OperationType", OperationType);
			result.AppendChild("NavigationPath", NavigationPath);

			return result;
		}
        /// <summary>
        /// Read the setting from xml file for result load
        /// </summary>
		public void FromXElement(XElement element)
		{
			// A null element leaves every field as it was.
			if (element == null)
				return;

			// Each assignment goes through the property setter, so loading raises a
			// PropertyChanged notification for every string field.
			DesignChange = element.GetChildValue("DesignChange", null);
			EnergySaving = element.GetChildValue("EnergySaving", null);
			Payback = element.GetChildValue("Payback", null);
			NewArea = element.GetChildValue("NewArea", null);
			CapitalCost = element.GetChildValue("CapitalCost", null);
			EnergyCost = element.GetChildValue("EnergyCost", null);
			// Create is passed as the fallback value for OperationType.
			OperationType = element.GetChildValueAsEnum("OperationType", EAGenerateOperation.Create);
			NavigationPath = element.GetChildValue("NavigationPath", null);
		}

		public override string ToString()
		{
			// Returns DesignChange as is, which is null until it is set or loaded.
			return DesignChange;
		}

    }
}
