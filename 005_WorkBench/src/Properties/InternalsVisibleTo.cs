using System.Runtime.CompilerServices;

// the tests reach the database layer (DBMethods is internal)
[assembly: InternalsVisibleTo("WorkBench.Tests")]
