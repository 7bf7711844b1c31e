// The tests build forms on Mono's single WinForms thread and share the program's data folder: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
