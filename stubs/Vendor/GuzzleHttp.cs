// Stand-in for the Composer packages guzzlehttp/guzzle, guzzlehttp/psr7 and psr/http-message: an HTTP client
// (System.Net.Http.HttpClient) that posts form_params as PHP's http_build_query does and throws on 4xx and 5xx answers.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Pchp.Core;

namespace Psr.Http.Message
{
    public interface ResponseInterface
    {
        long getStatusCode();

        /// <summary>The body, a stream whose string conversion is its text.</summary>
        PhpValue getBody();
    }
}

namespace GuzzleHttp
{
    public interface MessageFormatterInterface { }

    public class Client
    {
        static readonly HttpClient s_http = new HttpClient();

        /// <summary>
        /// The configuration, such as base_uri, default headers or timeout, is ignored, unlike in
        /// the library's Client.
        /// </summary>
        public Client(Context ctx, PhpArray config) { }

        /// <summary>Sends a request; <c>form_params</c> go as an urlencoded form.</summary>
        public Psr.Http.Message.ResponseInterface request(string method, PhpValue uri, PhpArray options = null)
        {
            var message = new HttpRequestMessage(new HttpMethod(method), uri.ToString());
            // Only form_params is read; other request options such as headers, query or json are
            // dropped.
            if (options?["form_params"].Object is PhpArray form)
            {
                var query = new StringBuilder();
                BuildQuery(form, null, query);
                message.Content = new StringContent(query.ToString(), Encoding.UTF8, "application/x-www-form-urlencoded");
            }
            Psr7.Response response;
            try
            {
                var answer = s_http.Send(message);
                response = new Psr7.Response((long)answer.StatusCode, answer.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            }
            catch (HttpRequestException e)
            {
                // Network failures throw TransferException itself, where the library throws its
                // ConnectException or RequestException.
                throw new Exception.TransferException(e.Message);
            }
            long status = response.getStatusCode();
            if (status >= 400)
            {
                string text = $"{(status >= 500 ? "Server" : "Client")} error: `{method} {uri}` resulted in a `{status}` response";
                // 4xx answers throw BadResponseException itself, where the library throws its
                // ClientException subclass, and the message leaves out the reason phrase and body
                // excerpt that the library adds.
                throw status >= 500 ? new Exception.ServerException(text, response) : new Exception.BadResponseException(text, response);
            }
            return response;
        }

        /// <summary>PHP's http_build_query: nested keys as <c>name[key]</c>, urlencoded.</summary>
        static void BuildQuery(PhpArray data, string prefix, StringBuilder query)
        {
            foreach (var item in data)
            {
                string key = prefix == null ? item.Key.ToString() : $"{prefix}[{item.Key}]";
                if (item.Value.Object is PhpArray nested) { BuildQuery(nested, key, query); continue; }
                if (item.Value.IsNull) continue;
                if (query.Length != 0) query.Append('&');
                query.Append(UrlEncode(key)).Append('=').Append(UrlEncode(item.Value.TypeCode == PhpTypeCode.Boolean ? (item.Value.ToBoolean() ? "1" : "0") : item.Value.ToString()));
            }
        }

        /// <summary>PHP's urlencode: letters, digits and <c>-_.</c> stay, a space is <c>+</c>.</summary>
        static string UrlEncode(string value)
        {
            var sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value))
            {
                if (char.IsAsciiLetterOrDigit((char)b) || b == '-' || b == '_' || b == '.') sb.Append((char)b);
                else if (b == ' ') sb.Append('+');
                else sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}

namespace GuzzleHttp.Psr7
{
    public class Response : Psr.Http.Message.ResponseInterface
    {
        readonly long status;
        readonly Stream body;

        public Response(long status, string body) { this.status = status; this.body = new Stream(body); }

        public long getStatusCode() => status;
        public PhpValue getBody() => PhpValue.FromClass(body);
    }

    public class Stream
    {
        readonly string contents;
        public Stream(string contents) { this.contents = contents; }
        public string __toString() => contents;
        public override string ToString() => contents;
    }
}

namespace GuzzleHttp.Exception
{
    public class TransferException : Pchp.Library.Spl.RuntimeException
    {
        public TransferException(string message) : base(message) { }
    }

    public class BadResponseException : TransferException
    {
        readonly Psr.Http.Message.ResponseInterface response;
        public BadResponseException(string message, Psr.Http.Message.ResponseInterface response) : base(message) { this.response = response; }
        public Psr.Http.Message.ResponseInterface getResponse() => response;
    }

    public class ServerException : BadResponseException
    {
        public ServerException(string message, Psr.Http.Message.ResponseInterface response) : base(message, response) { }
    }
}
