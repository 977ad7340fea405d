using System;
using System.Linq;
using BelneLia.Exchange.KBConnector;
using BelneLia.Exchange.KnowledgeBase;
using BelneLia.Exchange.KnowledgeBase.Entities;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The knowledge base connector against the knowledge base stand-in behind the relay.</summary>
    public class KnowledgeBaseTests
    {
        [Fact]
        public void ListsProductsAndPagesTheirItems()
        {
            KnowledgeBaseService.Products.Add(new Product { ProductId = "P173", Name = "LanroVex" });
            for (int i = 1; i <= 3; i++)
            {
                KnowledgeBaseService.Items.Add(new KBItem { SolutionID = "S173-" + i, ProductId = "P173", Created = DateTime.Now });
            }

            Assert.Contains(KBDownloadHelper.GetProducts(), p => p.ProductId == "P173");
            Assert.Equal(new[] { "S173-3" }, KBDownloadHelper.GetAllKBItems("P173", 1, 2).Select(i => i.SolutionID));
        }

        [Fact]
        public void LoginWithWrongPasswordIsRefused()
        {
            KnowledgeBaseService.Users["kbuser"] = "secret";

            Assert.Throws<WrongPasswordException>(() => KBDownloadHelper.Login("kbuser", "guess"));
        }

        [Fact]
        public void LongDescriptionIsReadInChunks()
        {
            string text = new string('x', KnowledgeBaseService.ChunkSize + 10);
            KnowledgeBaseService.Items.Add(new KBItem { SolutionID = "S173-long", ProductId = "P173L", LongDescription = text });

            Assert.Equal(text, KBDownloadHelper.DownloadKBItemLongDescription("S173-long"));
        }
    }
}
