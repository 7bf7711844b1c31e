// The tests build forms on Mono's single WinForms thread and share the program's static folder settings (LedInformation) and board port: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
