namespace BelneLia.Suite.Tests
{
    using System;
    using System.Linq;
    using BelneLia.Visualisation.Controls;
    using BelneLia.Visualisation.Controls.Support;
    using Xunit;

    // 138's classes are built into 228's assembly (its project names which copy stands in for each).
    public class VisualisationControlsSupportTests
    {
        [Fact]
        public void StatePropertyValuesDictionary_KeyAddedTwice_KeepsOneEntryThatRemoveTakesOut()
        {
            var table = new StatePropertyValuesDictionary();
            table.Add("Open", new PropertyValueCollection(new PropertyValue("Colour", "Red")));

            Assert.Throws<ArgumentException>(() => table.Add("Open", new PropertyValueCollection(new PropertyValue("Colour", "Blue"))));
            Assert.Single(table);
            Assert.True(table.Remove("Open"));
            Assert.Empty(table);
        }

        [Fact]
        public void StateCollection_WithoutIndex_TakesStatesAndFindsNoValues()
        {
            var states = new StateCollection(null);

            states.Add("Open");

            Assert.Equal(new[] { "Open" }, states);
            Assert.Null(states.Value("Colour"));
            Assert.Empty(states.Values<object>("Colour"));
        }

        [Fact]
        public void DateTimeRangeCalendar_AddAndClear_RaiseTheChange()
        {
            // Managers are WPF-bound (their Color is a Brush), which Mono cannot load; the calendar accepts a null entry.
            var calendar = new DateTimeRangeCalendar();
            int changes = 0;
            calendar.DateTimeRangeChanged += (s, e) => changes++;

            calendar.Add(null);
            Assert.Equal(1, changes);
            calendar.Clear();
            Assert.Equal(2, changes);
            Assert.Empty(calendar);
        }

        [Fact]
        public void SortedCollection_ValueSetAtAnIndex_ReplacesThatItemInOrder()
        {
            var list = new SortedCollection<int> { 1, 3, 5 };

            list[0] = 4;

            Assert.Equal(new[] { 3, 4, 5 }, list);
        }
    }
}
