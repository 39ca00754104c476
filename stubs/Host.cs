// Stand-in for the search web service: a small self-host that runs SearchUserService.asmx (this
// folder is the site) under ASP.NET and serves the card images in Cartes/ as plain files, on
// 127.0.0.1 at the port given on the command line. Build: see the README.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

public class Host : MarshalByRefObject
{
    static void Main(string[] args)
    {
        // The host is built into the site's bin/, where ASP.NET finds it again for the site's domain.
        string site = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetFullPath(typeof(Host).Assembly.Location)));
        var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("Search service stand-in on http://127.0.0.1:" + args[0] + "/SearchUserService.asmx");
        while (true)
        {
            var context = listener.GetContext();
            try
            {
                string page = context.Request.Url.AbsolutePath.TrimStart('/');
                string contentType = "image/png";
                int status = 200;
                byte[] output;
                if (page.StartsWith("Cartes/") && File.Exists(Path.Combine(site, page)))
                {
                    output = File.ReadAllBytes(Path.Combine(site, page));
                }
                else
                {
                    var input = new MemoryStream();
                    context.Request.InputStream.CopyTo(input);
                    var headers = context.Request.Headers;
                    output = host.Process(page, context.Request.Url.Query.TrimStart('?'), context.Request.HttpMethod,
                        headers.AllKeys.SelectMany(k => new[] { k, headers[k] }).ToArray(), input.ToArray(), out status, out contentType);
                }
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                context.Response.OutputStream.Write(output, 0, output.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }
    }

    /// <summary>Runs one request in the site's domain and answers the body, status and content type.</summary>
    public byte[] Process(string page, string query, string verb, string[] headers, byte[] body, out int status, out string contentType)
    {
        var request = new Request(page, query, verb, headers, body);
        HttpRuntime.ProcessRequest(request);
        // Unlike a real host, after 30 seconds this answers whatever output has been written so
        // far, even if the request hasn't ended.
        request.Ended.WaitOne(TimeSpan.FromSeconds(30));
        status = request.Status;
        contentType = request.ContentType;
        return request.Output.ToArray();
    }

    public override object InitializeLifetimeService()
    {
        return null;
    }

    class Request : SimpleWorkerRequest
    {
        readonly string verb;
        readonly string[] headers;
        readonly byte[] body;
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Ended = new ManualResetEvent(false);
        public int Status = 200;
        public string ContentType;

        public Request(string page, string query, string verb, string[] headers, byte[] body) : base(page, query, TextWriter.Null)
        {
            this.verb = verb;
            this.headers = headers;
            this.body = body;
        }

        public override string GetHttpVerbName() { return verb; }

        public override string GetKnownRequestHeader(int index) { return GetUnknownRequestHeader(GetKnownRequestHeaderName(index)); }

        public override string GetUnknownRequestHeader(string name)
        {
            for (int i = 0; i < headers.Length; i += 2)
            {
                if (string.Equals(headers[i], name, StringComparison.OrdinalIgnoreCase)) return headers[i + 1];
            }
            return null;
        }

        public override byte[] GetPreloadedEntityBody() { return body; }

        public override bool IsEntireEntityBodyIsPreloaded() { return true; }

        /// <summary>
        /// The status description is dropped; only the code reaches the client.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value)
        {
            // Only Content-Type is kept, so every other response header ASP.NET sends never
            // reaches the client, unlike a real web server.
            if (index == HeaderContentType) ContentType = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }

        public override void EndOfRequest() { Ended.Set(); }
    }
}
