using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace rtaNetworking.Streaming
{
    /// <summary>
    /// Serves the latest encrypted camera frame over HTTP as a multipart/x-mixed-replace stream,
    /// one text/plain part every Interval milliseconds, to every client at once.
    /// </summary>
    public class ImageStreamingServer
    {
        private const string Boundary = "frameboundary";

        /// <summary>
        /// The frame that is sent next; null until the camera gives one.
        /// </summary>
        public static string camImage;

        private TcpListener _listener;
        private readonly List<Socket> _clients = new List<Socket>();

        /// <summary>
        /// Milliseconds between two parts sent to a client.
        /// </summary>
        public int Interval { get; set; }

        /// <summary>
        /// Listens on the port on every address of this machine and returns at once.
        /// </summary>
        public void Start(int port)
        {
            _listener = new TcpListener(IPAddress.Any, port);
            _listener.Start();
            new Thread(ServerThread) { IsBackground = true }.Start(_listener);
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (Socket client in _clients)
                {
                    client.Close();
                }
                _clients.Clear();
            }
        }

        private void ServerThread(object state)
        {
            TcpListener listener = (TcpListener)state;
            try
            {
                while (true)
                {
                    Socket client = listener.AcceptSocket();
                    lock (_clients)
                    {
                        _clients.Add(client);
                    }
                    new Thread(ClientThread) { IsBackground = true }.Start(client);
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
        }

        private void ClientThread(object state)
        {
            Socket client = (Socket)state;
            try
            {
                Send(client, "HTTP/1.1 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=" + Boundary
                    + "\r\nCache-Control: no-cache\r\nConnection: close\r\n\r\n");
                while (true)
                {
                    string image = camImage;
                    if (image != null)
                    {
                        byte[] body = Encoding.ASCII.GetBytes(image);
                        Send(client, "--" + Boundary + "\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\n\r\n");
                        client.Send(body);
                        Send(client, "\r\n");
                    }
                    Thread.Sleep(Interval);
                }
            }
            catch (Exception)
            {
                // The client went away, or Stop closed it.
            }
            finally
            {
                lock (_clients)
                {
                    _clients.Remove(client);
                }
                client.Close();
            }
        }

        private static void Send(Socket client, string text)
        {
            client.Send(Encoding.ASCII.GetBytes(text));
        }
    }
}
