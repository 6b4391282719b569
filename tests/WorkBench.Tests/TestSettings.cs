using Xunit;

// The program keeps its state in statics (Solnonix, the database connection): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
// Each test starts with the settings database as the program's start leaves it, and leaves no screen on the program's static events.
[assembly: WorkBench.Tests.ProgramState]
