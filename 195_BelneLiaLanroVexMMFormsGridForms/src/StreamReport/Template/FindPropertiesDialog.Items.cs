/*
 * Supplies the row objects for the find-properties dialog's two grids, each wrapping one stream
 * property's data and exposing the display text and alias the grids show. A checkable row reports
 * every real change in its tick state back to the owning dialog, which keeps its list of chosen
 * properties in step. A command row carries the command that its remove button runs. Two rows
 * count as the same property when they share the same data instance or when all three names match,
 * ignoring case.
 */
using System;
using System.Windows.Input;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
	public partial class FindPropertiesDialog
	{
		#region PropertyItemBase
		private abstract class PropertyItemBase : NotifyPropertyChangedBase
		{
			#region Properties
			public string PropertyName
			{
				get
				{
					// A set name of "A" with a display name of "B" gives "(A) B"; a null, empty or
					// whitespace set name gives just "B".
					return string.IsNullOrWhiteSpace(PropertyData.UserPropertySetName) ?
						PropertyData.DisplayName :
						@"(" + PropertyData.UserPropertySetName + @") " + PropertyData.DisplayName;
				}
			}

			public string Alias
			{
				get { return PropertyData.EngineName; }
			}

			public StreamPropertyData PropertyData
			{
				get;
				private set;
			}
			#endregion

			#region Constructors
			/// <summary>
			/// The null check means PropertyData is never null, so SameWith and PropertyName can
			/// read it without checks.
			/// </summary>
			protected PropertyItemBase(StreamPropertyData propertyData)
			{
				if (propertyData == null)
				{
					throw new ArgumentNullException("propertyData");
				}

				PropertyData = propertyData;
			}
			#endregion

			#region Methods
			public bool SameWith(PropertyItemBase another)
			{
				if (another == null)
				{
					return false;
				}

				// Same instance is the fast path; otherwise the three-name comparison lets rows
				// built from different data instances still match.
				if (PropertyData == another.PropertyData)
				{
					return true;
				}

				return string.Equals(PropertyData.EngineName, another.PropertyData.EngineName, StringComparison.InvariantCultureIgnoreCase) &&
					string.Equals(PropertyData.DisplayName, another.PropertyData.DisplayName, StringComparison.InvariantCultureIgnoreCase) &&
					string.Equals(PropertyData.UserPropertySetName, another.PropertyData.UserPropertySetName, StringComparison.InvariantCultureIgnoreCase);
			}
			#endregion
		}

		private class CheckablePropertyItem : PropertyItemBase
		{
			#region Member and Constructors
			private readonly FindPropertiesDialog _dialog;
			private bool _isChecked;
			#endregion

			#region Properties
			public bool IsChecked
			{
				get { return _isChecked; }
				set
				{
					// Only a real change notifies the dialog, so assigning the current value adds
					// or removes nothing from the selected list.
					if (_isChecked != value)
					{
						SetPropertyValue("IsChecked", ref _isChecked, value);
						// The dialog adds a selected entry when this becomes true and removes the
						// matching one when it becomes false.
						_dialog.OnPropertyItemCheckedChanged(PropertyData, value);
					}
				}
			}
			#endregion

			#region Constructors
			public CheckablePropertyItem(FindPropertiesDialog dialog, StreamPropertyData propertyData)
				: base(propertyData)
			{
				if (dialog == null)
				{
					throw new ArgumentNullException("dialog");
				}

				_dialog = dialog;
			}
			#endregion
		}

		private class CommandPropertyItem : PropertyItemBase
		{
			#region Properties
			public ICommand Command
			{
				get;
				private set;
			}
			#endregion

			#region Constructors
			public CommandPropertyItem(StreamPropertyData propertyData, ICommand command)
				: base(propertyData)
			{
				// Unlike propertyData, a null command is accepted here without a check.
				Command = command;
			}
			#endregion
		}
		#endregion
	}
}
