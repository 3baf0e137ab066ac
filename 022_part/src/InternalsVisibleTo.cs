// The tests (tests/Libraries) reach the internal start-up checks.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Lorvolin.Tests")]
