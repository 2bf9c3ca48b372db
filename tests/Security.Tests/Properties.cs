// Forms and servers touch process-wide state (the clipboard, MISANO's static slots, ports): run tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
