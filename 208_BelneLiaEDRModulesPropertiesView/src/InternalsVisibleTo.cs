using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("BelneLia.Suite.Tests")]
