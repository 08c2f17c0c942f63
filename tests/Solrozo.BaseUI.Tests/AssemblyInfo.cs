// WinForms and System.Drawing under Mono are not safe across threads: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
