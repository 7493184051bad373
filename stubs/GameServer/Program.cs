// Stand-in for the game server: the program. `dotnet run --project stubs/GameServer -- --port N` listens on 127.0.0.1:N
// (an ephemeral port without --port) until it is stopped.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            int index = Array.IndexOf(args, "--port");
            if (index >= 0 && (index + 1 >= args.Length || !int.TryParse(args[index + 1], out port)))
            {
                Console.Error.WriteLine("usage: GameServer [--port N]");
                return 2;
            }
            Server server = new Server(port);
            Console.WriteLine("game server stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
