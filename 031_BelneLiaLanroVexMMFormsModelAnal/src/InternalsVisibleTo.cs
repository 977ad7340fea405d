// The suite's tests reach the sensitivity forms' variable accessing rules.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BelneLia.Suite.Tests")]
