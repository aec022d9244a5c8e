// Stand-in for the smart meter gateway (SMGW) that ObdeVik talks to, which can't be had here.
// Start: mono Gateway.exe <port> <data.xml>. It listens with TLS on 127.0.0.1:<port> only and
// answers ObdeVik's HAN requests from the data file (layout: sample.xml).
using System;
using System.Threading;

namespace Gateway
{
  public static class Program
  {
    public static int Main(string[] args)
    {
      int port;
      if (args.Length != 2 || !int.TryParse(args[0], out port))
      {
        Console.Error.WriteLine("usage: mono Gateway.exe <port> <data.xml>");
        return 2;
      }
      var server = new Server(args[1]);
      port = server.Start(port);
      Console.WriteLine("gateway listening on 127.0.0.1:" + port + " with data " + args[1]);
      Thread.Sleep(Timeout.Infinite);
      return 0;
    }
  }
}
