// Stands in for Salesforce's SOAP service (the partner API calls that SForceUtils makes), for
// tests and tries on this machine. It listens on 127.0.0.1 and answers from the org it is given.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml.Linq;

    /// <summary>
    /// The org is XML:
    /// &lt;org id="..."&gt;
    ///   &lt;user username="" password="" token="" fullName="" email="" id="" passwordExpired="false"/&gt;
    ///   &lt;object name="Account" fields="Id,Name"&gt;&lt;record&gt;&lt;Id&gt;..&lt;/Id&gt;&lt;Owner type="User"&gt;&lt;Name&gt;..&lt;/Name&gt;&lt;/Owner&gt;&lt;/record&gt;&lt;/object&gt;
    /// &lt;/org&gt;
    /// </summary>
    public sealed class SalesforceStub : IDisposable {
        private const int MaxDescribeTypes = 100;
        private const int DefaultBatchSize = 500;
        private static readonly XNamespace Soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Partner = "urn:partner.soap.sforce.com";
        private static readonly XNamespace Sobject = "urn:sobject.partner.soap.sforce.com";
        private static readonly XNamespace FaultNs = "urn:fault.partner.soap.sforce.com";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly XElement org;
        private readonly string orgId;
        private readonly HttpListener listener = new HttpListener();
        private readonly HashSet<string> sessions = new HashSet<string>();
        private readonly Dictionary<string, List<XElement>> cursors = new Dictionary<string, List<XElement>>();

        /// <summary>Each call received, as its name and its arguments' values.</summary>
        public List<string> Calls { get; } = new List<string>();

        public string BaseUrl { get; }

        /// <summary>The URL to call login at, in place of the setting NordaNix_sfdc_partner_SforceService.</summary>
        public string LoginUrl => BaseUrl + "services/Soap/u/45.0";

        public SalesforceStub(string orgXml) {
            org = XElement.Parse(orgXml);
            orgId = (string)org.Attribute("id");
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() {
            listener.Close();
        }

        private void Serve() {
            while (true) {
                HttpListenerContext context;
                try {
                    context = listener.GetContext();
                } catch (Exception) {
                    return;  // the listener was closed
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context) {
            XElement body;
            try {
                XElement envelope = XElement.Load(context.Request.InputStream);
                XElement header = envelope.Elements().FirstOrDefault(e => e.Name.LocalName == "Header");
                XElement call = envelope.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
                body = new XElement(Partner + (call.Name.LocalName + "Response"), Dispatch(call, header));
                context.Response.StatusCode = 200;
            } catch (Fault fault) {
                body = new XElement(Soapenv + "Fault", new XAttribute(XNamespace.Xmlns + "sf", FaultNs),
                    new XElement("faultcode", "sf:" + fault.Code),
                    new XElement("faultstring", fault.Code + ": " + fault.Message),
                    new XElement("detail", new XElement(FaultNs + "ApiFault",
                        new XElement(FaultNs + "exceptionCode", fault.Code), new XElement(FaultNs + "exceptionMessage", fault.Message))));
                context.Response.StatusCode = 500;
            }
            XElement response = new XElement(Soapenv + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soapenv", Soapenv), new XAttribute("xmlns", Partner),
                new XAttribute(XNamespace.Xmlns + "sf", Sobject), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(Soapenv + "Body", body));
            byte[] bytes = Encoding.UTF8.GetBytes(response.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private IEnumerable<XElement> Dispatch(XElement call, XElement header) {
            string name = call.Name.LocalName;
            Calls.Add(name + " " + string.Join(",", call.Elements().Select(e => e.Value)));
            if (name == "login") {
                return Login(Value(call, "username"), Value(call, "password"));
            }
            string session = header?.Descendants().FirstOrDefault(e => e.Name.LocalName == "sessionId")?.Value;
            if (session == null || !sessions.Contains(session)) {
                throw new Fault("INVALID_SESSION_ID", "Invalid Session ID found in SessionHeader: Illegal Session");
            }
            string batchSize = header.Descendants().FirstOrDefault(e => e.Name.LocalName == "batchSize")?.Value;
            switch (name) {
                case "logout":
                    sessions.Remove(session);
                    return Enumerable.Empty<XElement>();
                case "query":
                    // Any batchSize in the header is used exactly as sent, even a single record;
                    // Salesforce keeps a batch between 200 and 2000 records and may return fewer
                    // than asked.
                    return Query(Value(call, "queryString"), batchSize == null ? DefaultBatchSize : int.Parse(batchSize));
                case "queryMore":
                    return QueryMore(Value(call, "queryLocator"), batchSize == null ? DefaultBatchSize : int.Parse(batchSize));
                case "describeGlobal":
                    // Each describeGlobal entry carries only the object's name, whereas Salesforce
                    // also returns labels and other properties for each object.
                    return new[] { new XElement(Partner + "result",
                        org.Elements("object").Select(o => new XElement(Partner + "sobjects", new XElement(Partner + "name", (string)o.Attribute("name"))))) };
                case "describeSObjects":
                    return DescribeSObjects(call.Elements().Select(e => e.Value).ToList());
                default:
                    throw new Fault("UNKNOWN_EXCEPTION", "No operation available for request " + name);
            }
        }

        private IEnumerable<XElement> Login(string username, string password) {
            XElement user = org.Elements("user").FirstOrDefault(u => (string)u.Attribute("username") == username);
            if (user == null || password != (string)user.Attribute("password") + (string)user.Attribute("token")) {
                throw new Fault("INVALID_LOGIN", "Invalid username, password, security token; or user locked out.");
            }
            string session = orgId + "!" + Guid.NewGuid().ToString("N");
            sessions.Add(session);
            string userId = (string)user.Attribute("id");
            // The login result holds only these fields and three userInfo values; Salesforce fills
            // many more, such as organization and profile details.
            return new[] { new XElement(Partner + "result",
                new XElement(Partner + "metadataServerUrl", BaseUrl + "services/Soap/m/45.0/" + orgId),
                new XElement(Partner + "passwordExpired", (bool?)user.Attribute("passwordExpired") ?? false),
                new XElement(Partner + "serverUrl", BaseUrl + "services/Soap/u/45.0/" + orgId),
                new XElement(Partner + "sessionId", session),
                new XElement(Partner + "userId", userId),
                new XElement(Partner + "userInfo",
                    new XElement(Partner + "userEmail", (string)user.Attribute("email")),
                    new XElement(Partner + "userFullName", (string)user.Attribute("fullName")),
                    new XElement(Partner + "userId", userId))) };
        }

        /// <summary>SELECT a, b, Rel.c FROM Object; names are case-insensitive, as in SOQL.</summary>
        private IEnumerable<XElement> Query(string soql, int batchSize) {
            // Only a bare field list over one object is accepted: unlike SOQL, any WHERE, ORDER
            // BY, LIMIT or other clause gives MALFORMED_QUERY, and records come back in the order
            // the org lists them.
            Match match = Regex.Match(soql, @"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!match.Success) {
                throw new Fault("MALFORMED_QUERY", "unexpected query: " + soql);
            }
            XElement sobject = FindObject(match.Groups[2].Value);
            string[] paths = match.Groups[1].Value.Split(',').Select(p => p.Trim()).ToArray();
            List<XElement> records = sobject.Elements("record")
                .Select(r => Record(Partner + "records", (string)sobject.Attribute("name"), r, paths)).ToList();
            string cursor = Guid.NewGuid().ToString("N");
            // Cursors stay open for the whole life of the stub, whereas Salesforce closes a query
            // locator that sits unused for a while.
            cursors[cursor] = records;
            return Page(cursor, 0, batchSize);
        }

        private IEnumerable<XElement> QueryMore(string queryLocator, int batchSize) {
            string[] parts = (queryLocator ?? "").Split('-');
            if (parts.Length != 2 || !cursors.ContainsKey(parts[0])) {
                throw new Fault("INVALID_QUERY_LOCATOR", "invalid query locator");
            }
            return Page(parts[0], int.Parse(parts[1]), batchSize);
        }

        private IEnumerable<XElement> Page(string cursor, int offset, int batchSize) {
            List<XElement> records = cursors[cursor];
            int count = Math.Min(batchSize, records.Count - offset);
            bool done = offset + count >= records.Count;
            return new[] { new XElement(Partner + "result",
                new XElement(Partner + "done", done),
                Nillable(Partner + "queryLocator", done ? null : cursor + "-" + (offset + count)),
                records.Skip(offset).Take(count),
                new XElement(Partner + "size", records.Count)) };
        }

        /// <summary>
        /// An sObject element with its type and Id, and the selected fields; a relationship path
        /// such as Owner.Name gives a nested sObject element.
        /// </summary>
        private static XElement Record(XName name, string type, XElement record, IEnumerable<string> paths) {
            XElement result = new XElement(name, new XElement(Sobject + "type", type), Nillable(Sobject + "Id", Child(record, "Id")?.Value));
            foreach (IGrouping<string, string> group in paths.GroupBy(p => p.Split('.')[0], StringComparer.OrdinalIgnoreCase)) {
                XElement value = Child(record, group.Key);
                string[] nested = group.Where(p => p.Contains('.')).Select(p => p.Substring(p.IndexOf('.') + 1)).ToArray();
                XName fieldName = Sobject + (value?.Name.LocalName ?? group.Key);
                if (nested.Length == 0) {
                    if (!fieldName.LocalName.Equals("Id", StringComparison.OrdinalIgnoreCase)) {
                        result.Add(Nillable(fieldName, value?.Value));
                    }
                } else if (value == null) {
                    result.Add(Nillable(fieldName, null));
                } else {
                    result.Add(Record(fieldName, (string)value.Attribute("type") ?? group.Key, value, nested));
                }
            }
            return result;
        }

        private IEnumerable<XElement> DescribeSObjects(List<string> names) {
            if (names.Count > MaxDescribeTypes) {
                throw new Fault("EXCEEDED_MAX_TYPES_LIMIT", "The number of types exceeds the maximum of " + MaxDescribeTypes);
            }
            // Describe results carry only each field's name and the object's name, whereas
            // Salesforce gives types, labels and much else for each field.
            return names.Select(FindObject).Select(o => new XElement(Partner + "result",
                ((string)o.Attribute("fields") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(f => new XElement(Partner + "fields", new XElement(Partner + "name", f.Trim()))),
                new XElement(Partner + "name", (string)o.Attribute("name")))).ToList();
        }

        private XElement FindObject(string name) {
            return org.Elements("object").FirstOrDefault(o => string.Equals((string)o.Attribute("name"), name, StringComparison.OrdinalIgnoreCase))
                ?? throw new Fault("INVALID_TYPE", "sObject type '" + name + "' is not supported.");
        }

        private static XElement Child(XElement parent, string localName) {
            return parent.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, localName, StringComparison.OrdinalIgnoreCase));
        }

        private static string Value(XElement call, string localName) {
            return Child(call, localName)?.Value;
        }

        private static XElement Nillable(XName name, string value) {
            return value == null ? new XElement(name, new XAttribute(Xsi + "nil", "true")) : new XElement(name, value);
        }

        private sealed class Fault : Exception {
            public string Code { get; }

            public Fault(string code, string message) : base(message) {
                Code = code;
            }
        }
    }
}
