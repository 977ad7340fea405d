using System.Runtime.CompilerServices;

// The suite's tests drive the internal access layer (the framework service itself does not run under Mono).
[assembly: InternalsVisibleTo("BelneLia.Suite.Tests")]
