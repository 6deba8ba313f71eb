// The tests share one MariaDB database and the program's static state (WelteTia.Global.InitApp): run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
