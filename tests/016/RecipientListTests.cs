using System;
using System.Collections.Generic;
using System.Reflection;
using BelneLia.ElraLia;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class RecipientListTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void ARecipientWithoutAnEmailAddressStaysOnTheList(string email)
        {
            Type type = typeof(Profile).Assembly.GetType("BelneLia.ElraLia.PendingProfileParser");
            object parser = Activator.CreateInstance(type, true);
            var bob = new Profile("CORP", "bob", email, "Bob Smith");
            var amy = new Profile("CORP", "amy", "amy@corp.example", "Amy Jones");
            type.GetMethod("AddProfile").Invoke(parser, new object[] { bob });
            type.GetMethod("AddProfile").Invoke(parser, new object[] { amy });
            type.GetMethod("DeleteLastProfile").Invoke(parser, null);

            // The user goes on typing the next recipient.
            PropertyInfo fullText = type.GetProperty("FullText");
            fullText.SetValue(parser, fullText.GetValue(parser) + "c");

            Assert.Equal(new[] { bob }, (IList<Profile>)type.GetProperty("PendingProfiles").GetValue(parser));
        }
    }
}
