using Xunit;

// The program keeps its signed-in user, period and connection in static state (Core's Service), as
// one program run does: the test classes take turns rather than run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
