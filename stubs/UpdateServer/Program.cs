// Stand-in for the vendor's update server, which can't be had: a small HTTP server on 127.0.0.1
// answering from the data files it ships (data/ beside the program, or the folder given with
// --data). The program's http addresses reach it through the http_proxy variable.
//   /?SN=<machine id>&test=<n>   firmware records (FirmwareRoot) for the model that the serial
//                                 number encodes (its first six bytes are the model code), newest
//                                 first; [] when there are none. From data/firmware.json.
//   /files/<name>                 a firmware file (Intel HEX) from data/.
//   /api/upgrade?app_id=<id>&ver=<version>...
//                                 the app-update notice (ProgramRoot): the newest version of the
//                                 app in data/apps.json, its notice type, title, text and url.
// Usage: mono UpdateServer.exe [--port 18082] [--data folder]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UpdateServer
{
    public static class Program
    {
        private static string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        public static void Main(string[] args)
        {
            int port = 18082;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--data")
                    data = args[i + 1];
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Update server on http://127.0.0.1:" + port + "/ with " + data);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(delegate { Serve(client); });
            }
        }

        private static void Serve(TcpClient client)
        {
            try
            {
                Answer(client);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private static void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string[] request = (reader.ReadLine() ?? "").Split(' ');
                string host = "127.0.0.1";
                for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                {
                    if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                        host = line.Substring(5).Trim();
                }
                // Through a proxy the request names the whole address, else only the path.
                string target = request.Length > 1 ? request[1] : "/";
                Uri uri = new Uri(target.StartsWith("/") ? "http://" + host + target : target);
                string status = "200 OK", type = "application/json";
                byte[] body;
                string file = Path.Combine(data, Path.GetFileName(uri.AbsolutePath));
                if (uri.AbsolutePath == "/")
                {
                    body = Encoding.UTF8.GetBytes(Firmware(Query(uri, "SN"), uri.Authority));
                }
                else if (uri.AbsolutePath == "/api/upgrade")
                {
                    body = Encoding.UTF8.GetBytes(App(Query(uri, "app_id"), Query(uri, "ver")));
                }
                else if (uri.AbsolutePath.StartsWith("/files/") && File.Exists(file))
                {
                    type = "application/octet-stream";
                    body = File.ReadAllBytes(file);
                }
                else
                {
                    status = "404 Not Found";
                    body = Encoding.UTF8.GetBytes("not found");
                }
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        private static string Query(Uri uri, string name)
        {
            foreach (string pair in uri.Query.TrimStart('?').Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0 && Uri.UnescapeDataString(pair.Substring(0, eq)) == name)
                    return Uri.UnescapeDataString(pair.Substring(eq + 1));
            }
            return "";
        }

        /// <summary>
        /// The newest record of data/apps.json for the app; without one, the asking version with
        /// the notice type "none".
        /// </summary>
        private static string App(string app, string version)
        {
            JObject newest = JArray.Parse(File.ReadAllText(Path.Combine(data, "apps.json"))).Children<JObject>()
                .Where(r => (string)r["app_id"] == app)
                .OrderByDescending(r => decimal.Parse((string)r["ver"], CultureInfo.InvariantCulture))
                .FirstOrDefault() ?? new JObject(new JProperty("ver", version), new JProperty("notice_type", "none"));
            newest.Remove("app_id");
            return new JObject(new JProperty("data", newest)).ToString(Formatting.None);
        }

        /// <summary>The records of data/firmware.json for the serial number's model, newest first.</summary>
        private static string Firmware(string serial, string authority)
        {
            string model = "";
            for (int i = 0; i + 1 < serial.Length && i < 12; i += 2)
                model += (char)Convert.ToByte(serial.Substring(i, 2), 16);
            JArray records = JArray.Parse(File.ReadAllText(Path.Combine(data, "firmware.json")));
            JArray answer = new JArray(records.Children<JObject>()
                .Where(r => (string)r["model"] == model)
                .OrderByDescending(r => decimal.Parse((string)r["version"], CultureInfo.InvariantCulture))
                .Select(r => new JObject(
                    new JProperty("id", r["id"]),
                    new JProperty("version", r["version"]),
                    new JProperty("force", r["force"]),
                    new JProperty("memo", r["memo"]),
                    new JProperty("hex_file", r["file"]),
                    new JProperty("download_url", "http://" + authority + "/files/" + (string)r["file"]))));
            return answer.ToString(Formatting.None);
        }
    }
}
