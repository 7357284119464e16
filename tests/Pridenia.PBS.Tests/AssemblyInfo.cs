using Xunit;

// The program runs one shell per process: tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
