// Stand-in for the key-pair API server at the configuration's API_URL, which HealthDataManager posts to:
// an in-memory store of PEM pairs keyed by institution, patient and jose type (contract in DESIGN.md).
// Usage: dotnet run --project stubs/KeyPairApi [port]   (default 3333: http://localhost:3333/api/v1)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace KeyPairApi
{
    public sealed class Server : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        readonly ConcurrentDictionary<(string institution, string patient, string jose), (string privateKey, string publicKey)> _pairs = new();

        /// <summary>Starts listening on http://localhost:<paramref name="port"/>/api/v1.</summary>
        public Server(int port)
        {
            _listener.Prefixes.Add($"http://localhost:{port}/");
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 3333;
            using var server = new Server(port);
            Console.WriteLine($"Key-pair API stand-in listening on http://localhost:{port}/api/v1 (Ctrl+C to stop)");
            Thread.Sleep(Timeout.Infinite);
        }

        void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                var (status, body) = Handle(context.Request);
                var bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(body));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes);
                context.Response.Close();
            }
        }

        (int status, object body) Handle(HttpListenerRequest request)
        {
            if (request.HttpMethod != "POST") return (405, new { message = "Method not allowed" });
            var form = ParseForm(new StreamReader(request.InputStream).ReadToEnd());
            var key = (form.GetValueOrDefault("institution_id", ""), form.GetValueOrDefault("emr_patient_id", ""), form.GetValueOrDefault("jose_type", ""));
            switch (request.Url.AbsolutePath)
            {
                case "/api/v1/qr-library/key-pair":
                    _pairs[key] = (form.GetValueOrDefault("pem_list[private_key]", ""), form.GetValueOrDefault("pem_list[public_key]", ""));
                    return (200, new { message = "Key pair saved" });
                case "/api/v1/qr-library/get-key-pair":
                    return _pairs.TryGetValue(key, out var pair)
                        ? (200, new { data = new { pem_list = new object[] { new { private_key = pair.privateKey }, new { public_key = pair.publicKey } } } })
                        : (500, new { message = "Row not found" });
                case "/api/v1/qr-library/del-key-pair":
                    return _pairs.TryRemove(key, out _) ? (200, new { message = "Key pair deleted" }) : (500, new { message = "Row not found" });
                default:
                    return (404, new { message = "Not found" });
            }
        }

        static Dictionary<string, string> ParseForm(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (var pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split('=', 2);
                form[WebUtility.UrlDecode(parts[0])] = parts.Length > 1 ? WebUtility.UrlDecode(parts[1]) : "";
            }
            return form;
        }

        public void Dispose() => _listener.Close();
    }
}
