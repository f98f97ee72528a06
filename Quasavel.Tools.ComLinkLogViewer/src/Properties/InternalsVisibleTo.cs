using System.Runtime.CompilerServices;

// The tests drive the log view and the dialogs through their internal members.
[assembly: InternalsVisibleTo("Quasavel.Tests")]
