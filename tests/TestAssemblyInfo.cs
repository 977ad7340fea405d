// Test classes run one after another: several start WCF hosts, remoting channels and app domains that
// Mono does not keep apart when they run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
