using System.Runtime.CompilerServices;

// The tests reach the tool's plain classes (the instrument list, the help index lookup).
[assembly: InternalsVisibleTo("Quasavel.Tests")]
