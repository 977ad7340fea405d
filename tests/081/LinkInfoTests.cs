namespace BelneLia.Suite.Tests
{
    using System;
    using System.Reflection;
    using Xunit;

    public class LinkInfoTests
    {
        [Fact]
        public void ResultLinkWithAUnit_SurvivesARoundTrip()
        {
            Type type = Type.GetType("BelneLia.EDR.Spreadsheet.LinkInfo, BelneLia.EDR.Spreadsheet", true);
            PropertyInfo link = type.GetProperty("Link", BindingFlags.Instance | BindingFlags.NonPublic);
            object info = Activator.CreateInstance(type, true);

            link.SetValue(info, "JALDEVIKVariable.RAHV.TempProfile.C");

            Assert.Equal("C", type.GetProperty("UnitId", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(info));
            Assert.Equal("JALDEVIKVariable.RAHV.TempProfile.C", link.GetValue(info));
        }
    }
}
