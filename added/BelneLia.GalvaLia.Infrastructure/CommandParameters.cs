using System.Collections.Generic;

namespace BelneLia.GalvaLia.Infrastructure
{
    /// <summary>
    /// Argument of a command that takes several parameters and may answer several results.
    /// </summary>
    public class CommandComplexParameter
    {
        public List<object> Parameters { get; } = new List<object>();
        public List<object> Results { get; } = new List<object>();
    }

    /// <summary>
    /// Argument of a command with one parameter and one result.
    /// </summary>
    public class CommandGeneralParameter
    {
        public object Parameter { get; set; }
        public object Result { get; set; }
    }
}
