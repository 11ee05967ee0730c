// Stand-in for the app's web API, which can't be had here: serves the reservations, stays, areas
// and invited guests of its data file (gladapi-data.json) on 127.0.0.1. Changes stay in memory.
// Usage: dotnet run --project stubs/GladApi -- [url, default http://127.0.0.1:5080] [data file]
GladApi.Server.Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5080", args.Length > 1 ? args[1] : null).WaitForShutdown();
