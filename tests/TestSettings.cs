using Xunit;

// The parts share static state (ObjectContainer, the registry, the stand-ins' ports and databases): run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
