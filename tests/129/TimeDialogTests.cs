using System;
using BelneLia.ProcessExplorer.TimeDialogs;
using BelneLia.ProcessExplorer.TimeDialogs.StandIn;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class TimeDialogTests
    {
        [Fact]
        public void TimeDialog_TakesRange_AndRefusesEndBeforeStart()
        {
            var control = new AspenTimeLineDialogControl();
            _DAspenTimeLineDialog dialog = control;
            DateTime? seenBegin = null, seenEnd = null;
            ((_DAspenTimeLineDialogEvents_Event)control).TimeChanged += (b, e) => { seenBegin = b; seenEnd = e; };

            var begin = new DateTime(2024, 1, 1, 8, 0, 0);
            dialog.SetTimeRange(begin, begin.AddHours(8));
            Assert.Equal(begin, seenBegin);
            Assert.Equal(begin.AddHours(8), seenEnd);

            Assert.Throws<ArgumentException>(() => dialog.SetTimeRange(begin, begin.AddHours(-1)));
            Assert.Equal(begin.AddHours(8), control.EndTime);
        }
    }
}
