// Stand-in for the remote log service ("Log API") that the clients call, which cannot be had here.
// Start: dotnet run --project stubs/LogServer --urls http://127.0.0.1:5080 --APIAuthKey <key>
LogServer.LogServerApp.Build(args).Run();
