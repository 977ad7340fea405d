using System.Runtime.CompilerServices;

// The parser is internal; the suite's tests reach it directly.
[assembly: InternalsVisibleTo("BelneLia.Suite.Tests")]
