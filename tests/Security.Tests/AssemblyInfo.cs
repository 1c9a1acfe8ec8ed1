using Xunit;

// The game runs on one engine stand-in and one Clojure runtime: tests share them, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
