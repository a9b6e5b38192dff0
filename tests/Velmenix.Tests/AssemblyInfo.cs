using Xunit;

// The tests share one program, one database and one content server: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
