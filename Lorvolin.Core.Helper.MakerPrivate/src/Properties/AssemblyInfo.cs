using System.Runtime.CompilerServices;

// The implementations are internal and the factory that hands them out is not in the build,
// so the tests reach them directly.
[assembly: InternalsVisibleTo("Lorvolin.Tests")]
