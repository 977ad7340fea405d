using System.Collections.ObjectModel;

namespace Belnelia.Enterprise.CommonDialogs
{
    /// <summary>One row of a <see cref="Calendar"/>: the days of a week, Sunday first.</summary>
    public class CalendarWeek : ObservableCollection<CalendarDay>
    {
    }
}
