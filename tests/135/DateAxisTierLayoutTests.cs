namespace BelneLia.Suite.Tests
{
    using System;
    using System.Linq;
    using BelneLia.Visualisation.Controls.OutlookDateAxis;
    using BelneLia.Visualisation.Controls.OutlookDateAxis.Internal;
    using BelneLia.Visualisation.Controls.OutlookDateAxis.Settings;
    using BelneLia.Visualisation.Controls.Support;
    using Xunit;

    public class DateAxisTierLayoutTests
    {
        [Fact]
        public void DateAxis_ThreeDaysOver600Pixels_LaysOutDaysOverThreeHourSegments()
        {
            var range = new DateTimeRange(new DateTime(2020, 3, 2, 12, 0, 0), new DateTime(2020, 3, 5, 12, 0, 0));

            var tiers = DateTimeAxisTierLayout.RecommendTierSettings(range, 600, 2, new DateTimeAxisConfigurationDialogSetting());

            Assert.IsType<DateTimeAxisTierSettingDay>(tiers[0]);
            Assert.IsType<DateTimeAxisTierSettingHour>(tiers[1]);
            Assert.Equal(3, tiers[1].Step);
            var days = tiers[0].ParseDateTimeRange(range).ToList();
            Assert.Equal(new[] { 2, 3, 4, 5 }, days.Select(d => d.Start.Day));
            Assert.Equal(0.5, DateTimeAxisTierLayout.GetFractionPosition(range, null, new DateTime(2020, 3, 4)));
        }

        [Fact]
        public void DateAxis_WorkingDays_LeaveTheWeekendOutOfTheAxis()
        {
            // Friday noon to Monday noon: only the two working half days are shown.
            var range = new DateTimeRange(new DateTime(2020, 3, 6, 12, 0, 0), new DateTime(2020, 3, 9, 12, 0, 0));
            var shown = new DateTimeAxisTierSettingWorkingDay().ParseDateTimeRange(range).ToList();

            Assert.Equal(new[] { 6, 9 }, shown.Select(d => d.Start.Day));
            Assert.Equal(0.5, DateTimeAxisTierLayout.GetFractionPosition(range, shown, new DateTime(2020, 3, 8)));
            Assert.Equal(new DateTime(2020, 3, 9, 6, 0, 0), DateTimeAxisTierLayout.GetDateTimeAtFractionPosition(range, shown, 0.75));
        }

        [Fact]
        public void DateAxis_MonthTierInStepsOfThree_StartsItsBlocksInJanuaryAprilJulyAndOctober()
        {
            var range = new DateTimeRange(new DateTime(2020, 4, 15), new DateTime(2021, 2, 1));

            var blocks = new DateTimeAxisTierSettingMonth { Step = 3 }.ParseDateTimeRange(range).ToList();

            Assert.Equal(new[] { new DateTime(2020, 4, 1), new DateTime(2020, 7, 1), new DateTime(2020, 10, 1), new DateTime(2021, 1, 1) },
                blocks.Select(b => b.Start));
        }
    }
}
