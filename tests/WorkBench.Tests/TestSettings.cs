using Xunit;

// The program keeps its state in statics (Solnonix, the database connection): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
