/*
 * Shapes that SaveROMResultJson serializes with Json.NET, so the lower-case property names appear
 * unchanged as JSON keys. A result holds a name and description, feed and product streams, and
 * per-variable values, iteration numbers, bounds and flags. Stream and value fields are strings,
 * so whoever fills them decides the formatting.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.MultiCase.Core
{
    [ExcludeFromCodeCoverage]
    public class ExportedROMResult
    {
        public string name { get; set; }
        public string description { get; set; }
        public ROMStreams streams { get; set; }
        public List<RomExportVariable> variables { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class ROMStreams
    {
        /// <summary>
        /// Both stream lists start empty and serialize as [] when unused, whereas
        /// ExportedROMResult.variables stays null until set.
        /// </summary>
        public ROMStreams()
        {
            feeds = new List<ROMStream>();
            products = new List<ROMStream>();
        }

        public List<ROMStream> feeds { get; set; }
        public List<ROMStream> products { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class ROMStream
    {
        public string name { get; set; }
        public string t { get; set; }
        public string p { get; set; }
        public string f { get; set; }
        public string h { get; set; }
        public List<string> x { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class RomExportVariable
    {
        public string name { get; set; }
        public string tag { get; set; }
        public string physical_type { get; set; }
        public string units { get; set; }
        public bool is_independent { get; set; }
        public List<string> values { get; set; }
        public List<int> iterations { get; set; }
        public double lower_bound { get; set; }
        public double upper_bound { get; set; }
        public bool retain { get; set; }
    }
}
