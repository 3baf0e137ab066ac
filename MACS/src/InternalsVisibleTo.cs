// The tests (tests/Libraries) reach the internal tag factory.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Lorvolin.Tests")]
