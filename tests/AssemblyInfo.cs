using Xunit;

// The program's forms share one registry and one message loop thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
