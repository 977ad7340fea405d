/*
 * Tracks one step of a generation run, holding its state, step name and result. It raises
 * PropertyChanged on each change and writes or reads those three values as an XElement.
 */
using System.ComponentModel;
using System;
using System.Xml.Linq;

namespace Belnelia.EnergyAnalysis.UserInterface
{
	[Serializable]
	public class GeneratingStatusRecord : INotifyPropertyChanged
	{
		[field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged(String property)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(property));
			}
		}

		private GeneratingRecordState _State;

		public GeneratingRecordState State
		{
			get { return _State; }
			set
			{
				_State = value;
				NotifyPropertyChanged("State");
			}
		}

		private string _StepName;

		public string StepName
		{
			get { return _StepName; }
			set
			{
				// Appends the " : " separator unless the name already contains it. For example,
				// "Pinch" becomes "Pinch : ", while "Pinch : " is kept as is and null is stored as
				// null. This is why reloading a saved name does not double the separator.
				if (value != null && value.IndexOf(" : ") == -1)
				{
					_StepName = value + " : ";
				}
				else
				{
					_StepName = value;
				}

				NotifyPropertyChanged("StepName");
			}
		}

		private string _StepResult;

		public string StepResult
		{
			get { return _StepResult; }
			set
			{
				_StepResult = value;
				NotifyPropertyChanged("StepResult");
			}
		}
        /// <summary>
        /// Write the current setting to a xml
        /// </summary>
		public XElement ToXElement()
		{
			XElement result = new XElement("GeneratingStatusRecord");
			result.AppendChild("State", State);
			result.AppendChild("StepName", StepName);
			result.AppendChild("StepResult", StepResult);

			return result;
		}
        /// <summary>
        /// Read the setting from xml file. Used for results load.
        /// </summary>
		public void FromXElement(XElement element)
		{
			if (element == null)
				return;

			StepName = element.GetChildValue("StepName", null);
			StepResult = element.GetChildValue("StepResult", null);
			// State is read last, with NotRun passed as the fallback, so its notification follows
			// those of the two strings.
			State = element.GetChildValueAsEnum("State", GeneratingRecordState.NotRun);
		}
	}
}
