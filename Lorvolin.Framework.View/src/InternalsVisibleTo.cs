// The tests (tests/Jobs) reach the program's internal job classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Lorvolin.Tests")]
