namespace BelneLia.Suite.Tests
{
    using Belnelia.ZALDETIA;
    using System.Linq;
    using Xunit;

    public class ZaldetiaChangeListTests
    {
        [Fact]
        public void ChangeList_KeepsPendingChangesSortedByRowThenAttribute()
        {
            var changes = new ASNChangeList();
            changes.Add(new ASNChangeItem(2, 0, new FIAttribute(1.5)));
            changes.Add(new ASNChangeItem(0, 3, new FIAttribute("a<b")));
            changes.Add(new ASNChangeItem(0, 1, new FIAttribute(7)));

            Assert.Equal(new[] { "0/1", "0/3", "2/0" }, new[] { changes[0], changes[1], changes[2] }.Select(c => c.Index + "/" + c.AttributeIndex));
            Assert.Equal("<a t=\"3\">a&lt;b</a>", changes[1].Value.toXml());
        }
    }
}
