// Mono's X11 driver does not take forms from several test threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
