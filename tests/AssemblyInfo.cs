using Xunit;

// The screens share one WinForms message loop: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
