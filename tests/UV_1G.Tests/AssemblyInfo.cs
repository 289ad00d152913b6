using Xunit;

// Mono's Windows Forms keeps one driver for the process: tests that create forms run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
