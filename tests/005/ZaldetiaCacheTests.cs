namespace BelneLia.Suite.Tests
{
    using Belnelia.ZALDETIA;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using Xunit;

    public class ZaldetiaCacheTests
    {
        // A cache backup of two nodes with a real, a string and an integer attribute.
        private static string Backup(string t0, string extra = "")
        {
            return "<CacheBackup><CollectionBackup/><Properties><Number>2</Number><auto v=\"f\"/></Properties>"
                + "<ActiveList>T,name,n</ActiveList><Attributes>"
                + "<node id=\"0\"><a t=\"2\">" + t0 + "</a><a t=\"2\">2.25</a></node>"
                + "<node id=\"1\"><a t=\"3\">feed</a><a t=\"3\">product</a></node>"
                + "<node id=\"2\"><a t=\"1\">3</a><a t=\"1\">4</a></node>"
                + "</Attributes>" + extra + "</CacheBackup>";
        }

        private static T InGerman<T>(Func<T> action)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                return action();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private class UpdateNode : IASNNode
        {
            public IDictionary Attributes { get { return null; } }
            public IASNContainer CreateClipboardContainer() { return null; }
            public event EventHandler DataChanged;
            public event EventHandler Deleted { add { } remove { } }
            public bool Change()
            {
                if (DataChanged != null)
                    DataChanged(this, EventArgs.Empty);
                return DataChanged != null;
            }
        }

        [Theory]
        [InlineData("T", 2.25f)]
        [InlineData("n", 4f)]
        public void CachedAttribute_ConvertsToSingle(string name, float expected)
        {
            Assert.Equal(expected, Convert.ToSingle((object)new ASNCachedAttribute(new ASNCache(Backup("1.5")), name, 1)));
        }

        [Fact]
        public void RestoredDirtyList_KeepsItsEditsPending()
        {
            ASNChangeList changes = new ASNCache(Backup("1.5", "<DirtyList>T</DirtyList>")).ActiveChangeList;

            Assert.Equal(new[] { "0/0=1.5", "1/0=2.25" }, Enumerable.Range(0, changes.Count)
                .Select(i => changes[i].Index + "/" + changes[i].AttributeIndex + "=" + changes[i].Value.rval.ToString(CultureInfo.InvariantCulture)));
        }

        // A backup holds invariant reals; one written under a comma culture still reads there.
        [Theory]
        [InlineData("1.5")]
        [InlineData("1,5")]
        public void RestoredReal_ReadsUnderCommaCulture(string text)
        {
            Assert.Equal(1.5, InGerman(() => new ASNCache(Backup(text)).GetAttributeValue(0, "T")));
        }

        [Fact]
        public void DisposedCache_LeavesItsUpdateNode()
        {
            UpdateNode node = new UpdateNode();
            ASNCache cache = new ASNCache(Backup("1.5"));
            cache.SetUpdateNode(node);
            ((IDisposable)cache).Dispose();

            Assert.False(node.Change());
        }

        [Fact]
        public void CachedVariable_EnumeratesItsEntries()
        {
            List<string> entries = new List<string>();
            foreach (DictionaryEntry entry in (IDictionary)new ASNCache(Backup("1.5"))[1])
                entries.Add(entry.Key + "=" + Convert.ToString(((ASNAttribute)entry.Value).Value, CultureInfo.InvariantCulture));

            Assert.Equal(new[] { "T=2.25", "name=product", "n=4" }, entries);
        }

        [Fact]
        public void Attributes_MatchByValue()
        {
            HashSet<FIAttribute> set = new HashSet<FIAttribute> { new FIAttribute("feed"), new FIAttribute(7), new FIAttribute(1.5) };

            Assert.True(set.Contains(new FIAttribute("feed")) && set.Contains(new FIAttribute(7)) && set.Contains(new FIAttribute(1.5)));
            Assert.False(new FIAttribute(7).Equals(null));
            Assert.True(new FIAttribute(int.MaxValue).CompareTo(new FIAttribute(-1)) > 0);
            Assert.Equal("<a t=\"2\">1.5</a>", InGerman(() => new FIAttribute(1.5).toXml()));
        }

        // Native handles above 0x7FFFFFFF are tracked like any other.
        [Fact]
        public void DocumentList_FindsEveryPointer()
        {
            Type listType = typeof(ASNDocument).Assembly.GetType("Belnelia.ZALDETIA.DocumentList");
            Type refType = typeof(ASNDocument).Assembly.GetType("Belnelia.ZALDETIA.ASNCOMReference");
            object list = Activator.CreateInstance(listType, true);
            uint[] pointers = { 0x10001000u, 0xC0001000u, 0x80003000u, 0x80000000u };
            foreach (uint pointer in pointers)
            {
                object reference = Activator.CreateInstance(refType, true);
                refType.GetField("Pointer").SetValue(reference, pointer);
                listType.GetMethod("Add").Invoke(list, new[] { reference });
            }

            Assert.All(pointers, p => Assert.True((bool)listType.GetMethod("Validate").Invoke(list, new object[] { p })));
        }
    }
}
