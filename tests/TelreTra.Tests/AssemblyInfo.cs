using Xunit;

// Tests set the static Localization.Language and open WinForms windows, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
