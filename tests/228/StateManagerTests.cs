namespace BelneLia.Suite.Tests
{
    using BelneLia.Visualisation.Controls;
    using Xunit;

    public class StateManagerTests
    {
        private static StatePropertyValuesDictionary Table(string colour)
        {
            var table = new StatePropertyValuesDictionary();
            table.Add("Open", new PropertyValueCollection(new PropertyValue("Colour", colour)));
            return table;
        }

        [Fact]
        public void StateManager_NewParent_ValuesComeFromItsTableInTheChildsStates()
        {
            var child = new StateManager(new StateManager(Table("Red")));
            child.States.Add("Open");
            Assert.Equal("Red", child.Value("Colour"));

            child.Parent = new StateManager(Table("Blue"));

            Assert.Equal("Blue", child.Value("Colour"));
        }
    }
}
