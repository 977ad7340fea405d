using System.Runtime.CompilerServices;

// The suite's tests drive the workflow processes the module creates.
[assembly: InternalsVisibleTo("BelneLia.Suite.Tests")]
