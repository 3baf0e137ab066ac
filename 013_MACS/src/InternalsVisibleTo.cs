// The tests (tests/Libraries15) reach the internal tag factory.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Lorvolin.Tests")]
