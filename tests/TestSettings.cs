// The SystemController, the discovery ports and the logger port are shared by the whole process,
// so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
