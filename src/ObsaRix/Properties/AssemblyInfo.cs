using System.Runtime.CompilerServices;

// The tests (tests/Program.Tests) go through the program's own internal classes (MyDB,
// FirebirdAccess, Variables, ...).
[assembly: InternalsVisibleTo("Program.Tests")]
