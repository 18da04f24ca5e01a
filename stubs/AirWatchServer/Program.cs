// Stand-in for a Workspace ONE (AirWatch) server: the REST calls of the AirWatch plug-in, answered from memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace AirWatchServer
{
    static class Program
    {
        static readonly XNamespace Ns = "http://www.air-watch.com/servicemodel/resources";
        static readonly List<XElement> Groups = new List<XElement>();
        static readonly List<XElement> Apps = new List<XElement>();
        static readonly Dictionary<string, string> Blobs = new Dictionary<string, string>();
        static string _tenantCode;
        static string _authorization;
        static int _lastId = 1000;

        static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("usage: AirWatchServer.exe <port> <tenant code> <user> <password> <organization group>...");
                return 1;
            }
            _tenantCode = args[1];
            _authorization = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(args[2] + ":" + args[3]));
            for (int i = 4; i < args.Length; i++)
            {
                Groups.Add(new XElement(Ns + "LocationGroups",
                    new XElement("Id", i - 3),
                    new XElement(Ns + "Name", args[i]),
                    new XElement(Ns + "GroupId", args[i].ToLowerInvariant()),
                    new XElement(Ns + "LgLevel", i == 4 ? 0 : 1)));
            }

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
            listener.Start();
            Console.WriteLine($"listening on http://127.0.0.1:{args[0]}");
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            byte[] body;
            using (var ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }

            int status = 200;
            object answer = null;
            if (request.Headers["aw-tenant-code"] != _tenantCode || request.Headers["Authorization"] != _authorization)
            {
                status = 401;
            }
            else if (request.HttpMethod == "GET" && path == "/api/system/groups/search")
            {
                var name = request.QueryString["name"];
                answer = new XElement(Ns + "LocationGroupSearchResult",
                    Groups.Where(g => name == null || g.Element(Ns + "Name").Value.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0));
            }
            else if (request.HttpMethod == "GET" && path == "/api/mam/apps/search")
            {
                status = Apps.Any() ? 200 : 204;
                answer = new XElement(Ns + "ApplicationSearchResult", Apps.Select(a => new XElement(Ns + "Application", a)));
            }
            else if (request.HttpMethod == "POST" && path == "/api/mam/blobs/uploadblob" && GroupExists(request.QueryString["organizationgroupid"]))
            {
                // Only the file name from the query string is kept under the new id; the uploaded
                // bytes are read into body but not stored, unlike a Workspace ONE server, which
                // keeps the uploaded file for the later install.
                var id = (++_lastId).ToString();
                Blobs[id] = request.QueryString["filename"];
                answer = new XElement(Ns + "EntityId", new XElement(Ns + "Value", id));
            }
            else if (request.HttpMethod == "POST" && path == "/api/mam/apps/public")
            {
                var entity = XDocument.Load(new MemoryStream(body)).Root;
                var app = AddApp(Value(entity, "ApplicationName"), Value(entity, "BundleId") ?? Value(entity, "ExternalId"),
                    Value(entity, "LocationGroupId"), "Public", Value(entity, "Platform"));
                status = app == null ? 400 : 200;
                answer = app == null ? null : new XElement(Ns + "ApplicationEntity", app.Element("Id"));
            }
            else if (request.HttpMethod == "POST" && path == "/api/mam/apps/internal/begininstall")
            {
                var json = XElement.Load(JsonReaderWriterFactory.CreateJsonReader(body, XmlDictionaryReaderQuotas.Max));
                var app = Blobs.ContainsKey(Value(json, "BlobID") ?? string.Empty)
                    ? AddApp(Value(json, "ApplicationName"), Value(json, "ApplicationUniqueID"), Value(json, "LocationGroupID"), "Internal", Value(json, "DeviceType"))
                    : null;
                status = app == null ? 400 : 200;
                answer = app == null ? null : $"{{\"Id\":{{\"Value\":{app.Element("Id").Value}}},\"ApplicationName\":\"{app.Element(Ns + "ApplicationName").Value}\"}}";
            }
            else
            {
                // Every route other than the five above gets 404 here, including API calls that a
                // Workspace ONE server does serve.
                status = 404;
            }

            Console.WriteLine($"{request.HttpMethod} {request.Url.PathAndQuery} {status} {(body.Length > 0 && path.Contains("/apps/") ? Encoding.UTF8.GetString(body).TrimStart('\uFEFF') : body.Length + " bytes")}");
            context.Response.StatusCode = status;
            if (answer != null && status == 200)
            {
                var text = answer is XElement ? new XDocument(answer).ToString() : (string)answer;
                context.Response.ContentType = answer is XElement ? "application/xml" : "application/json";
                var bytes = Encoding.UTF8.GetBytes(text);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            context.Response.Close();
        }

        static XElement AddApp(string name, string bundleId, string groupId, string appType, string platform)
        {
            if (!GroupExists(groupId) || Apps.Any(a => Value(a, "BundleId") == bundleId && Value(a, "LocationGroupId") == groupId
                && Value(a, "AppType") == appType && Value(a, "Platform") == platform))
            {
                return null;
            }
            var app = new XElement(Ns + "ApplicationEntity",
                new XElement("Id", ++_lastId),
                new XElement(Ns + "ApplicationName", name),
                new XElement(Ns + "BundleId", bundleId),
                new XElement(Ns + "LocationGroupId", groupId),
                new XElement(Ns + "AppType", appType),
                new XElement(Ns + "Platform", platform));
            Apps.Add(app);
            return app;
        }

        static bool GroupExists(string groupId)
        {
            return Groups.Any(g => g.Element("Id").Value == groupId);
        }

        static string Value(XElement parent, string name)
        {
            return parent.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase))?.Value;
        }
    }
}
