using BelneLia.Visualisation.CommonShell;

namespace BelneLia.RensaVex.Infrastructure.Events
{
	/// <summary>
	/// Scopes the filter change to one navigator group and carries the old and new filter.
	/// </summary>
	public class ViewFilterChangedEventArgs
	{
		public string NavigatorGroupKey { get; private set; }

		public ViewsFilterOption OldFilter { get; private set; }

		public ViewsFilterOption NewFilter { get; private set; }

		public ViewFilterChangedEventArgs(string navigatorGroupKey, ViewsFilterOption oldFilter, ViewsFilterOption newFilter)
		{
			NavigatorGroupKey = navigatorGroupKey;
			OldFilter = oldFilter;
			NewFilter = newFilter;
		}
	}

	public class ViewFilterChangedEvent : RoutedCompositePresentationEvent<ViewFilterChangedEventArgs>
	{
	}
}
