// Stand-in for the template site's servers: the search pages, the trial downloads and the paid
// downloads. A small HTTP server on a loopback port that the add-in reaches as its http_proxy,
// so every request carries the site's own URL. It serves files from a root folder by the
// request's host and path, ignoring the query. The paid server is a store's: it answers every
// download with 402 Payment Required.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TemplatesSite
{
    public class TemplatesSite
    {
        private const string PaidHost = "apply.templates.example";

        private readonly string root;
        private TcpListener listener;

        public TemplatesSite(string root)
        {
            this.root = root;
        }

        // Starts listening on 127.0.0.1 (port 0 takes a free one) and returns the port.
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(delegate { Answer(client); });
                }
            }
            catch (SocketException)
            {
                // Stop closed the listener.
            }
        }

        private void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string[] request = reader.ReadLine().Split(' ');
                while (!string.IsNullOrEmpty(reader.ReadLine()))
                {
                }
                Uri url = new Uri(request[1]);
                string file = Path.Combine(root, url.Host, Uri.UnescapeDataString(url.AbsolutePath).TrimStart('/'));
                string status = "200 OK";
                byte[] body = new byte[0];
                if (url.Host == PaidHost)
                    status = "402 Payment Required";
                else if (File.Exists(file))
                    body = File.ReadAllBytes(file);
                else
                    status = "404 Not Found";
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        // TemplatesSite [port [root]]: serves until the process is stopped.
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            string root = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "root");
            TemplatesSite site = new TemplatesSite(root);
            Console.WriteLine("Template site on 127.0.0.1:" + site.Start(port) + ", serving " + root);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
