namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using BelneLia.IntegratedUI.Controls.Support;
    using Xunit;

    public class IntegratedUISupportTests
    {
        private class Host : ISupportsActions<string>
        {
            public event GetActionsEventHandler<string> GetContextActions;
            public event DoActionEventHandler<string> DoubleClickAction;
            public event DoActionEventHandler<string> SelectAction;

            public GetActionsEventArgs<string> Ask(string item)
            {
                var args = new GetActionsEventArgs<string>(new List<string> { item });
                GetContextActions?.Invoke(this, args);
                return args;
            }
        }

        [Fact]
        public void IntegratedUISupport_GetContextActions_HandlerAddsActionsForTheSelection()
        {
            var host = new Host();
            string done = null;
            host.GetContextActions += (s, e) =>
                e.Actions.Add(new ActionMenu<string>("Open", "open", (s2, a) => done = a.Selected[0]));

            var args = host.Ask("pump");

            Assert.True(args.AnyActions);
            ActionMenu<string> open = args.Actions[0];
            open.Handler(host, new DoActionEventArgs<string>(open, args.Selected, default(System.Windows.Rect)));
            Assert.Equal("pump", done);
            Assert.False(new Host().Ask("x").AnyActions);
        }

        [Fact]
        public void IntegratedUISupport_SortedCollection_KeepsOrderAndRejectsDuplicates()
        {
            var list = new SortedCollection<int>(SortedCollectionDuplication.Rejected) { 5, 1, 3 };
            list.Insert(0, 4);

            Assert.Equal(new[] { 1, 3, 4, 5 }, list);
            Assert.Throws<ArgumentOutOfRangeException>(() => list.Add(3));
            Assert.Equal(4, list.Count);
        }
    }
}
