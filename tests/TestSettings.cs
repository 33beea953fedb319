using Xunit;

// the tests share the logged-in context (globalvar.cct) and the database: they run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]
