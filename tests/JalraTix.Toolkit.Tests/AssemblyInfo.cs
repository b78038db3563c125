using Xunit;

// WinForms state (open forms, message loop, display) is shared: run the tests one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
