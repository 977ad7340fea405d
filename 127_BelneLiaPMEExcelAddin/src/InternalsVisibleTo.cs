// The suite's tests play Excel's part: they create the add-in and reach its IP.21 session.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BelneLia.Suite.Tests")]
