using System.Runtime.CompilerServices;

// The tier layout is internal; the suite's tests reach it directly.
[assembly: InternalsVisibleTo("BelneLia.Suite.Tests")]
