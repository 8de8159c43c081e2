using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Xml.Linq;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace K_BH_SERVER.Tests
{
    /// <summary>
    /// Starts the IIS stand-in on the built site, on a free loopback port, against the stand-in
    /// database that the README's test command started.
    /// </summary>
    public class HostFixture : IDisposable
    {
        public string Site { get; }
        public string ConnectionString { get; }
        private readonly string baseUrl;
        private readonly Process host;

        public HostFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "KBH.sln")))
            {
                root = Path.GetDirectoryName(root);
            }
            Site = Path.Combine(root, "K_BH_SERVER");
            ConnectionString = XDocument.Load(Path.Combine(Site, "web.config")).Descendants("setting")
                .Single(setting => (string)setting.Attribute("name") == "CONNECTION_STRING").Value.Trim() + ";Password=YOUR_DB_PASSWORD";

            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            baseUrl = "http://127.0.0.1:" + port + "/";

            host = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(Site, "bin", "IisHost.exe")}\" \"{Site}\" {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            int services = Directory.GetFiles(Site, "*.svc").Length;
            for (int opened = 0; opened < services;)
            {
                string line = host.StandardOutput.ReadLine() ?? throw new InvalidOperationException("IisHost ended");
                if (line.EndsWith(".svc")) { opened++; }
            }
        }

        /// <summary>POSTs the request as a data contract; returns the body and x-status.</summary>
        public (T Body, string Status) Post<T>(string operation, object request)
        {
            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(baseUrl + operation);
            web.Method = "POST";
            web.ContentType = "application/xml";
            web.Headers["x-user-id"] = "tester";
            web.Headers["x-program-name"] = "tests";
            web.Headers["x-com-id"] = "1";
            using (Stream stream = web.GetRequestStream())
            {
                new DataContractSerializer(request.GetType()).WriteObject(stream, request);
            }
            using (HttpWebResponse response = (HttpWebResponse)web.GetResponse())
            using (MemoryStream body = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(body);
                body.Position = 0;
                T result = body.Length == 0 || typeof(T) == typeof(object) ? default(T) : (T)new DataContractSerializer(typeof(T)).ReadObject(body);
                return (result, response.Headers["x-status"]);
            }
        }

        /// <summary>POSTs without reading the body; returns x-status.</summary>
        public string Post(string operation, object request)
        {
            return Post<object>(operation, request).Status;
        }

        /// <summary>Runs SQL on the stand-in database, values as parameters @p0, @p1, ...</summary>
        public void Sql(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            host.Kill();
            host.WaitForExit();
        }
    }

    [CollectionDefinition("host")]
    public class HostCollection : ICollectionFixture<HostFixture>
    {
    }
}
