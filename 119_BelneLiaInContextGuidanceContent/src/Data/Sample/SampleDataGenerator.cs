/*
 * Builds a fixed in-memory context package for a given context id and product name, with no lookup
 * or storage involved. CreateRandomContextPackage forwards to CreateSampleContextPackage. That
 * method derives a keyword from the id, gets the primary item's text from a parity-based helper,
 * stamps all five items with one timestamp, and wraps the result with a constant feedback prefix
 * through CreatePackage. The first item's URL comes from CreateHelpTopicUrl and the other four
 * from CreateHysysItemUrl with indexes 1 to 4.
 */
using System;

namespace BelneLia.InContextGuidance.ContentFetchingService.Data.Sample
{
    internal static class SampleDataGenerator
    {
        private const string SampleImage = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAABGdBTUEAAK/INwWK6QAAABl0RVh0U29mdHdhcmUAQWRvYmUgSW1hZ2VSZWFkeXHJZTwAAAbFSURBVFjD7Vd7bFNVGP/d3nu3tVvbde8BGwrIJtGQ8BbwgTpFs/AcLkZBjUQTIEMlIOM1QEBlhESj/IGoCEFJDGokQRNBQgyBYMAoxDGeGyuUbR3bunZt1/Yev3N679bXjNE/+MebnJ7Tex6/3/l+3/edcyXGGO7mY8Jdfv4ncNcJKD86w7yW9P9S/eLZdk9H25Pkm+Ppfw7ASun1Db3/umSSzhaU3Hty2QcH/NyBuQ9rGoNGje0vPVUa9PdOBOPzMJRKEZVGKl5ZVS+8tuvIqQgfS4N5TYVJI+duZLLJBJX5od5pgKnHiRmPPoKysjLYrFYUFBaitbUVPFZct26h8dIlnD9/HgE1F5qdc5Mh+VoheV0odGSivLwc1qws5OXlweFwoKWlBX6/H9ebmtDQeAUR+3D0ZY9GGGlERIPCwXfVr8KqqqlYXlODObNnQ1VVAQg9RFmK+tTp0zh67Bg6e0OYNn4mpkyejMKiIkStwsRcpo815nm9Xhw+fBj79u/HtoMnsax2O0yKqvQrsKCqKg685891cJ+YCm/j1uhCxoJUc8C1tbVi3mwiXUiWMsBYArjRtlgseK66Wszpi0Ro9wpM3AJMGnAKg33IcwG9TbsR8V1B77UPEeppiO4qAUSfFA+YUBA7XrdGKMJA/gSF/8SB85pK2HM+zlsj3kbImWX9i8QSMNpt7W40tzhxtakZzTda4O640z9/6/rVcQS443LLK4lh0Z+aTZlJEctiLMQSCPN2Xm4OcnMcGDf2wTjtY3ef6E9KIjiLBMjkHyHg+iYO3ttQi0wioeTPTCaQKEtiO4F4jCESCHBtOn+F70p9UsJgfR3w/r4YmWP3Qsl7InmHVNrcbty8dVvIcLutHd3d3VH5KNzeXr4UGh+raTpWCgtwWkrudOQ97Uq5mziHSkEgn2K/iKJh+tQpkBU5zrKRUBhen2+AAIu+T5ZgELOlAkzUWKLabDZjzZkV2NuwB5I0YO6X71+MLRPq+60SJwGLkYD3vFG7ATu3bRILr1i7MUmO9zetQ+w9wiDQ2UWLy7IA/3bhIXj8nSLF2DIcmLt/Pt6dsjNGbkMClpDxqBjgvL1jS93fZrdY4jmObNhtVrHzTl8bmu9cAqUZlOaUgUe7JMWGvG6BGPzUeg9ifuMxmzNocbE6ZTVZ9HEYX58Hbt9NQSDPWizAuUQyjSkoKEC6IsFqSecSJJuSm73+nQ3i3cr1m5Mk2Fa3RoDwxWY9+wzs2XZBIEpME33BsB/BiJcCV6K06xcWYCaGbIcddXUbMGy4GUurHtZ9ICGhCHCdTKzecVIQoJly+5feTzD/s8eF2SX9VFEJrTvQjt6wBzIN7+lrR7oqofSL7Ggo8iP8N4bKIS8YBDC4dw+SXDgQHSQ41PKVcLjO3nb4gh6x2y5/G5zdjegK3oZCCC7fJax5fCns5gJkKGaYFRusaXmYtXdeQhQMQiBVOpVIXKErMfH476C5oxFurxMBzQc/7bwr6II/0gmFrNEeaAKTg8gK2WFRs5BrHkInoQyZH0aG2fNLRuDa9esoLSnBlatX4XQ6xUXCcM4Seq+mpaG4uFgcq4YUxiMkoAVNdLRyx1NkftJJlJAkYQXCoyKJ2kTjJP0KoDBtYJE9e/bg7LlzyC0ZBXvBMCjpGf0Zq+vIcYT7gvC6XQgFfKioqEDN8hrRbzPnYHhuGfJtQ0iCXniC7cLsbto5By/KGoEhWaNhzyDvl6MSWBSHuMYp/FrEuYx4YAKGjRmPaa+/J/yYd/KsyZgGTb/3iZSqt1svnsHZC5dRdc9CkWSicQ4Rkmm0a645NzvfMQffduxjBPqid0dOOkxrVBaTE4bDEcg0qXJRjXipxelu+AFickM0ixVPphBKl7HS8RA2T9stCMgS9w0NYw5YyeHyYSXNTUTAlp5P4BouPN9Da/BjPSrBkRNnoxZYtrpeHB4myTRwP45Jc6k+3qZNGosFlY/B6dEE+A9HT+IGnYIrX5whLJbOvV2lA5x0557P3zW3tGH7/p9xu8ODUCiEQDAE5a3VyyS6Hkta9JosRSJMHJ/6f+jX6P6aW4i3v9u3L3L8lzNxpP44uL40Q5U+ZSdQYVFtyDEPFQ6XIdsEgXFlJT/trVv06ptfX3by8cWVE5myZFJu0nn0T54dc+qErSq+z4RCSYYXS1pdIckT4kRtafkUgqqwjpkcjpMmpUOWNFNf0cwpTFIiKe4D/+bLRoBDFHoCpO3leaOqXZRkiqPhRhcSstq8kdUu3ifG6OCIHuH/7fPctmtgD54l4XSqyqm8QuU+npX1rhAVDv45lYs0J2jM+QuRr2awupQBgAAAAABJRU5ErkJggg==";
        /// <summary>
        /// The output depends only on the two arguments and the clock, so equal inputs give equal
        /// packages apart from DatePublished.
        /// </summary>
        public static ContextPackage CreateRandomContextPackage(string contextId, string productName)
        {
            return CreateSampleContextPackage(contextId, productName);
        }

        private static ContextPackage CreateSampleContextPackage(string contextId, string productName)
        {
            // Example: "html/abc" becomes "html_abc". The keyword feeds only the primary item's
            // title and description. A null contextId throws NullReferenceException here.
            var keyword = contextId.Replace('/', '_');
            var (it1Title, it1Description) = GenerateRandomPrimaryItemTitleAndDescription(keyword);

            // The "s" pattern gives sortable local clock time without an offset. It is taken once
            // and shared, so all five items report the same DatePublished.
            var now = (DateTimeOffset.Now).ToString("s");
            var cd = new ContextData()
            {
                Id = contextId,
                Title = "[Mannual Context Title]",
                Description = "[Mannual Context Description]",
                SearchString = "[Mannual Search String]",
                Items = new[]
                {
                        new ContextDataItem()
                        {
                            // Ids run from 001 to 005, and only 002 has IsPrimary true and gets
                            // the keyword-based text; the others embed the raw contextId. Item 001
                            // is the only help topic, and 004 and 005 end up with the same URL
                            // because indexes 3 and 4 map to identical text.
                            Id = "001",
                            Title = "[Mannual Title #1] " + contextId,
                            Description = "[Mannual Description #1] " + contextId,
                            ContentType = "Help Topic",
                            DatePublished = now,
                            IsPrimary = false,
                            Url = CreateHelpTopicUrl(contextId, productName),
                        }, new ContextDataItem()
                        {
                            Id = "002",
                            Title = it1Title,
                            Description = it1Description,
                            ContentType = "KB",
                            DatePublished = now,
                            IsPrimary = true,
                            Url = CreateHysysItemUrl(contextId, 1),
                        }, new ContextDataItem()
                        {
                            Id = "003",
                            Title = "[Mannual Title #3] " + contextId,
                            Description = "[Mannual Description #3] " + contextId,
                            ContentType = "Event",
                            DatePublished = now,
                            IsPrimary = false,
                            Url = CreateHysysItemUrl(contextId, 2),
                        }, new ContextDataItem()
                        {
                            Id = "004",
                            Title = "[Mannual Title #4] " + contextId,
                            Description = "[Mannual Description #4] " + contextId,
                            ContentType = "Sharepoint",
                            DatePublished = now,
                            IsPrimary = false,
                            Url = CreateHysysItemUrl(contextId, 3),
                        }, new ContextDataItem()
                        {
                            Id = "005",
                            Title = "[Mannual Title #5] " + contextId,
                            Description = "[Mannual Description #5] " + contextId,
                            ContentType = "Sharepoint",
                            DatePublished = now,
                            IsPrimary = false,
                            Url = CreateHysysItemUrl(contextId, 4),
                        }
                    }
            };

            // Metadata is left null on the context and on every item.
            return CreatePackage(cd);
        }

        /// <summary>
        /// Nothing here is random: the choice depends only on whether the keyword length is even.
        /// Even lengths get a long title and a long description with an embedded newline, and odd
        /// lengths get the short labelled pair. Example: "html_abc" has 8 characters and takes the
        /// long branch, while "a_b" has 3 and takes the short one.
        /// </summary>
        private static (string Title, string Description) GenerateRandomPrimaryItemTitleAndDescription(string keyword)
        {
            if ((keyword.Length % 2) == 0)
            {
                var it1Title = "[Mannual Title #2] " + keyword + ". This is also a title long enough for testing. If it is still too short that you cannot see 3 lines, please ask someone to show a longer title. His name is abc def ghi jklm nopqrst uvwxyz0123 456789.......";
                var it1Description = "[Mannual Description #2] " + keyword + ". \nPlease be noticed that only the god and I know how this code can work. And, there will be some day in the future when only the god knows how. While the god likes sleeping all the time, all the time, all the time, all the time, all the time, all the time, all the time, all the time, all the time, all the time, all the time, all the time, all the time. He seems to be never awake...";
                return (it1Title, it1Description);
            }
            else
            {
                return ("[Mannual Title #2] " + keyword, "[Mannual Description #2] " + keyword);
            }
        }

        /// <summary>
        /// Chooses a help URL by product name, compared case-insensitively with invariant culture.
        /// The first branch maps its name to a different folder and file name. The second fixes the
        /// casing of folder and file whatever the input casing is. Any other name is copied
        /// verbatim into both segments, and a null name leaves them empty.
        /// </summary>
        private static string CreateHelpTopicUrl(string contextId, string productName)
        {
            string idTemp = contextId;
            if (idTemp.StartsWith("html/", StringComparison.InvariantCultureIgnoreCase))
            {
                // Substring(4) drops the four letters but keeps the slash: "html/page.htm" becomes
                // "/page.htm" and "HTML/x" becomes "/x". The remainder is appended after the fixed
                // fragment marker.
                idTemp = idTemp.Substring(4);
            }

            if (string.Equals(productName, "LanroVex", StringComparison.InvariantCultureIgnoreCase))
            {
                return "https://content-center.example/help/PLUS/11/plus.htm#.." + idTemp;
            }
            else if (string.Equals(productName, "HYSYS", StringComparison.InvariantCultureIgnoreCase))
            {
                return "https://content-center.example/help/HYSYS/11/hysys.htm#.." + idTemp;
            }
            else
            {
                return $"https://content-center.example/help/{productName}/11/{productName}.htm#.." + idTemp;
            }
        }

        /// <summary>
        /// Indexes 0 to 4 each have their own branch. Any other value, including the default -1,
        /// returns the site root.
        /// </summary>
        private static string CreateHysysItemUrl(string contextId, int i = -1)
        {
            if (i == 0)
            {
                return "https://content-center.example/item/help/hysys.htm#../Subsystems/HYSYS_Unit_Operations/Content/columns/Column_Specification_Types.htm";
            }
            else if (i == 1)
            {
                return "https://content-center.example/item/kb/kb-sample-0001";
            }
            else if (i == 2)
            {
                return "https://content-center.example/item/event/home.example/en/resources/live-events-and-webinars/sample-webinar?src=Exchange";
            }
            else if (i == 3)
            {
                return "https://content-center.example/item/sp_url/home.example/en/resources/video/sample-video";
            }
            else if (i == 4)
            {
                return "https://content-center.example/item/sp_url/home.example/en/resources/video/sample-video";
            }
            else
            {
                return "https://content-center.example/";
            }
        }

        /// <summary>
        /// Uses a constant feedback prefix, whereas ProductData.FindContextPackage uses the
        /// product's own prefix.
        /// </summary>
        private static ContextPackage CreatePackage(ContextData cd)
        {
            var package = new ContextPackage()
            {
                FeedbackPrefix = "https://content-center.example/feedback",
                Context = cd,
            };

            return package;
        }
    }
}
