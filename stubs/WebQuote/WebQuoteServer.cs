/*
 * Stand-in for the suite's WebQuote web service (the server that Solrozo.NetKernel's WebHelper
 * talks to), written for this project. It listens on this machine's loopback with HTTPS, since
 * WebHelper builds https://<ApiUrl>/<path> and so reaches port 443 of the context's ApiUrl host.
 * Its certificate is self-signed, made by openssl at start; a caller trusts it through
 * ServicePointManager.ServerCertificateValidationCallback.
 *
 * What it keeps, in memory, and answers:
 *   POST  /<collection>        JSON object stored with a new "id"; answers the object
 *   GET   /<collection>        {"count": n, "results": [...]}, paged by the limit and offset parameters
 *   GET   /<collection>/<id>   the stored object
 *   PATCH /<collection>/<id>   the given properties replace the stored ones; answers the object
 *   POST  multipart/form-data  each part is stored as a file under its name; answers {"files": [...]}
 *   GET   /files/<name>        the stored file's bytes
 * Every request needs "Authorization: Bearer <api key>", except those under /public/ (the same
 * paths behind that prefix).
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace WebQuoteServer
{
    public class WebQuoteServer : IDisposable
    {
        private readonly string _ApiKey;
        private readonly TcpListener _Listener;
        private readonly Dictionary<string, List<JObject>> _Collections = new Dictionary<string, List<JObject>>();
        private readonly Dictionary<string, byte[]> _Files = new Dictionary<string, byte[]>();

        public WebQuoteServer(string apiKey, int port = 443)
        {
            _ApiKey = apiKey;
            Certificate = CreateCertificate();
            _Listener = new TcpListener(IPAddress.Loopback, port);
            _Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public X509Certificate2 Certificate { get; }

        public void Dispose()
        {
            _Listener.Stop();
        }

        private static X509Certificate2 CreateCertificate()
        {
            string folder = Path.Combine(Path.GetTempPath(), "WebQuoteServer_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Run(folder, "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 2 -subj /CN=localhost");
                Run(folder, "pkcs12 -export -out cert.pfx -inkey key.pem -in cert.pem -passout pass:webquote -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
                return new X509Certificate2(File.ReadAllBytes(Path.Combine(folder, "cert.pfx")), "webquote");
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static void Run(string folder, string arguments)
        {
            var info = new ProcessStartInfo("openssl", arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true };
            using (Process process = Process.Start(info))
            {
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("openssl " + arguments + " failed");
            }
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try { client = _Listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }

                try
                {
                    using (client)
                    using (var stream = new SslStream(client.GetStream()))
                    {
                        stream.AuthenticateAsServer(Certificate);
                        Serve(stream);
                    }
                }
                catch (IOException) { }
            }
        }

        private void Serve(Stream stream)
        {
            string[] requestLine = ReadLine(stream).Split(' ');
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
            {
                int colon = line.IndexOf(':');
                headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            if (headers.TryGetValue("Expect", out string expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));

            byte[] body = new byte[headers.TryGetValue("Content-Length", out string length) ? int.Parse(length) : 0];
            for (int read = 0; read < body.Length;)
            {
                int n = stream.Read(body, read, body.Length - read);
                if (n == 0) break;
                read += n;
            }

            var uri = new Uri("https://localhost" + requestLine[1]);
            int status;
            string contentType = "application/json";
            byte[] answer;
            lock (_Collections)
            {
                if (!uri.AbsolutePath.StartsWith("/public/") && (!headers.TryGetValue("Authorization", out string authorization) || authorization != "Bearer " + _ApiKey))
                {
                    status = 401;
                    answer = Json(new JObject { ["detail"] = "Invalid API key" });
                }
                else
                    answer = Answer(requestLine[0], uri, headers, body, out status, ref contentType);
            }

            string head = "HTTP/1.1 " + status + " " + (HttpStatusCode)status + "\r\nContent-Type: " + contentType +
                          "\r\nContent-Length: " + answer.Length + "\r\nConnection: close\r\n\r\n";
            Write(stream, Encoding.ASCII.GetBytes(head));
            Write(stream, answer);
        }

        private byte[] Answer(string method, Uri uri, Dictionary<string, string> headers, byte[] body, out int status, ref string contentType)
        {
            string path = uri.AbsolutePath.StartsWith("/public/") ? uri.AbsolutePath.Substring(7) : uri.AbsolutePath;
            string[] segments = path.Trim('/').Split('/');
            string collection = segments[0];
            string id = segments.Length > 1 ? segments[1] : null;
            if (!_Collections.TryGetValue(collection, out List<JObject> objects))
                _Collections[collection] = objects = new List<JObject>();
            JObject found = id == null ? null : objects.FirstOrDefault(o => (string)o["id"] == id);
            status = 200;

            if (method == "GET" && collection == "files")
            {
                contentType = "application/octet-stream";
                if (id != null && _Files.TryGetValue(id, out byte[] file))
                    return file;
                status = 404;
                return new byte[0];
            }
            if (method == "POST" && headers.TryGetValue("Content-Type", out string type) && type.StartsWith("multipart/form-data"))
            {
                var names = new JArray();
                foreach (var part in ReadParts(body, type.Substring(type.IndexOf("boundary=") + 9)))
                {
                    _Files[part.Key] = part.Value;
                    names.Add(part.Key);
                }
                status = 201;
                return Json(new JObject { ["files"] = names });
            }
            if (method == "POST" && id == null)
            {
                JObject created = JObject.Parse(Encoding.UTF8.GetString(body));
                created["id"] = (objects.Count + 1).ToString();
                objects.Add(created);
                status = 201;
                return Json(created);
            }
            if (method == "GET" && id == null)
            {
                var query = System.Web.HttpUtility.ParseQueryString(uri.Query);
                int offset = int.TryParse(query["offset"], out int o) ? o : 0;
                int limit = int.TryParse(query["limit"], out int l) ? l : objects.Count;
                return Json(new JObject { ["count"] = objects.Count, ["results"] = new JArray(objects.Skip(offset).Take(limit)) });
            }
            if (found != null && method == "GET")
                return Json(found);
            if (found != null && method == "PATCH")
            {
                found.Merge(JObject.Parse(Encoding.UTF8.GetString(body)));
                return Json(found);
            }
            status = 404;
            return Json(new JObject { ["detail"] = "Not found" });
        }

        private static IEnumerable<KeyValuePair<string, byte[]>> ReadParts(byte[] body, string boundary)
        {
            byte[] separator = Encoding.ASCII.GetBytes("--" + boundary);
            int start = IndexOf(body, separator, 0);
            while (start >= 0)
            {
                int headerStart = start + separator.Length + 2;
                int headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), headerStart);
                int next = IndexOf(body, separator, headerStart);
                if (headerEnd < 0 || next < 0)
                    yield break;
                string partHeaders = Encoding.UTF8.GetString(body, headerStart, headerEnd - headerStart);
                int nameStart = partHeaders.IndexOf("name=\"") + 6;
                string name = partHeaders.Substring(nameStart, partHeaders.IndexOf('"', nameStart) - nameStart);
                int dataStart = headerEnd + 4, dataEnd = next - 2;
                yield return new KeyValuePair<string, byte[]>(name, body.Skip(dataStart).Take(dataEnd - dataStart).ToArray());
                start = next;
            }
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }

        private static byte[] Json(JToken value) => Encoding.UTF8.GetBytes(value.ToString());

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
                if (b != '\r') line.Append((char)b);
            return line.ToString();
        }

        private static void Write(Stream stream, byte[] data)
        {
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }
    }
}
