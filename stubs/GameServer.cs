// Stand-in for the game server: a TCP echo server on loopback (a free port, on 127.0.0.1 and ::1, so
// IPv4, IPv6 and IPv4-mapped clients all reach it) that sends back every byte it receives.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace GameServer
{
    public class EchoServer : IDisposable
    {
        readonly TcpListener listener4, listener6;

        public int Port { get { return ((IPEndPoint)listener4.LocalEndpoint).Port; } }

        public EchoServer()
        {
            listener4 = new TcpListener(IPAddress.Loopback, 0);
            listener4.Start();
            Task.Run(() => Accept(listener4));
            listener6 = new TcpListener(IPAddress.IPv6Loopback, Port);
            listener6.Start();
            Task.Run(() => Accept(listener6));
        }

        static async Task Accept(TcpListener listener)
        {
            try
            {
                while (true)
                {
                    TcpClient client = await listener.AcceptTcpClientAsync();
                    _ = Task.Run(() => Echo(client));
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        static async Task Echo(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[4096];
                int n;
                try
                {
                    while ((n = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        await stream.WriteAsync(buffer, 0, n);
                    }
                }
                catch (Exception)
                {
                    // The client went away.
                }
            }
        }

        public void Dispose()
        {
            listener4.Stop();
            listener6.Stop();
        }
    }
}
