using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	/// <summary>
	/// One edited cell of an EO grid: the row's variable, the column's attribute and the new value
	/// (null when the value is not a number).
	/// </summary>
	public class EOGridValueChangedEventArgs
	{
		public string Variable { get; set; }

		public string Attribute { get; set; }

		public double? Value { get; set; }
	}

	public class EOGridValueChangedEvent : RoutedCompositePresentationEvent<EOGridValueChangedEventArgs>
	{
	}
}
