using Xunit;

// The tests share one stand-in database and the process-wide culture, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
