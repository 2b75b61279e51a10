// The app keeps its services in process-wide registries, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
