// The tests (tests/Libraries15) reach the internal start-up checks.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Lorvolin.Tests")]
