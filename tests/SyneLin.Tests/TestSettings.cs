using Xunit;

// The program keeps its meet in static state (Program.MeetManager), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
