using Xunit;

// The programs keep their session in static singletons (Adam, Registry, Notifier, Resourcer): the tests run one
// after the other, as one program does its jobs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
