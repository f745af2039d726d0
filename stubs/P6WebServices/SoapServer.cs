// Stand-in for the schedule server's web services: a SOAP 1.1 server on HttpListener that answers
// the Read operations with the requested fields of the records that pass the request's Filter, in
// the order its OrderBy gives, and applies UpdateActivities to the data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace P6WebServicesStub
{
    public sealed class SoapServer : IDisposable
    {
        static readonly XNamespace _soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace _wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        static readonly XNamespace _xsi = "http://www.w3.org/2001/XMLSchema-instance";
        const string _ns = "http://xmlns.oracle.com/Primavera/P6/WS/";

        /// <summary>
        /// Read operation to the record type it returns, and that type's XML namespace.
        /// </summary>
        static readonly Dictionary<string, (string Entity, string Ns)> _reads = new Dictionary<string, (string, string)>
        {
            ["ReadProjects"] = ("Project", _ns + "Project/V1"),
            ["ReadWBS"] = ("WBS", _ns + "WBS/V2"),
            ["ReadActivities"] = ("Activity", _ns + "Activity/V1"),
            ["ReadCalendars"] = ("Calendar", _ns + "Calendar/V1"),
            ["ReadRelationships"] = ("Relationship", _ns + "Relationship/V1"),
            ["ReadActivityCodeTypes"] = ("ActivityCodeType", _ns + "ActivityCodeType/V1"),
            ["ReadActivityCodes"] = ("ActivityCode", _ns + "ActivityCode/V1"),
            ["ReadActivityCodeAssignments"] = ("ActivityCodeAssignment", _ns + "ActivityCodeAssignment/V1"),
        };

        readonly HttpListener _listener = new HttpListener();
        readonly string _dataFile;
        readonly object _lock = new object();

        public SoapServer(int port, string dataFile)
        {
            _dataFile = dataFile;
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            Task.Run(Listen);
        }

        async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            XElement body;
            int status = 200;
            try
            {
                var request = XDocument.Load(context.Request.InputStream);
                // Only a non-empty WS-Security user name is required here and no password is
                // checked, whereas the real web services authenticate the user name and password
                // before answering.
                if (string.IsNullOrEmpty((string)request.Descendants(_wsse + "Username").FirstOrDefault()))
                    throw new InvalidOperationException("The request carries no WS-Security user name.");
                XElement operation = request.Root.Element(_soap + "Body").Elements().First();
                lock (_lock)
                {
                    body = operation.Name.LocalName == "UpdateActivities" ? Update(operation) : Read(operation);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                body = new XElement(_soap + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", ex.Message));
            }
            byte[] reply = Encoding.UTF8.GetBytes(new XElement(_soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", _soap),
                                                               new XElement(_soap + "Body", body)).ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        XElement Read(XElement operation)
        {
            // Only the Read operations listed in _reads and UpdateActivities are answered in this
            // stub; any other operation becomes a SOAP fault, while the real web services offer
            // many more operations.
            if (!_reads.TryGetValue(operation.Name.LocalName, out var read))
                throw new NotSupportedException($"Operation {operation.Name.LocalName} is not served.");
            XNamespace ns = read.Ns;
            var fields = operation.Elements(ns + "Field").Select(f => f.Value).Distinct().OrderBy(f => f, StringComparer.Ordinal).ToList();
            IEnumerable<JsonObject> records = Records(Load(), read.Entity);
            string filter = (string)operation.Element(ns + "Filter");
            if (!string.IsNullOrWhiteSpace(filter))
                records = records.Where(new Filter(filter).Matches);
            string orderBy = (string)operation.Element(ns + "OrderBy");
            if (!string.IsNullOrWhiteSpace(orderBy))
                records = OrderBy(records, orderBy);
            return new XElement(ns + (operation.Name.LocalName + "Response"),
                records.Select(r => new XElement(ns + read.Entity,
                    fields.Where(r.ContainsKey).Select(f => r[f] == null
                        ? new XElement(ns + f, new XAttribute(_xsi + "nil", true))
                        : new XElement(ns + f, Text(r[f]))))));
        }

        XElement Update(XElement operation)
        {
            XNamespace ns = _ns + "Activity/V1";
            JsonObject data = Load();
            var activities = Records(data, "Activity").ToList();
            foreach (XElement activity in operation.Elements(ns + "Activity"))
            {
                string objectId = (string)activity.Element(ns + "ObjectId");
                JsonObject record = activities.Single(a => Text(a["ObjectId"]) == objectId);
                foreach (XElement field in activity.Elements().Where(e => e.Name.LocalName != "ObjectId"))
                    record[field.Name.LocalName] = (bool?)field.Attribute(_xsi + "nil") == true ? null : Value(field.Value);
            }
            File.WriteAllText(_dataFile, data.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            return new XElement(ns + "UpdateActivitiesResponse", new XElement(ns + "Return", true));
        }

        JsonObject Load() => JsonNode.Parse(File.ReadAllText(_dataFile)).AsObject();

        static IEnumerable<JsonObject> Records(JsonObject data, string entity) =>
            data[entity]?.AsArray().Select(r => r.AsObject()) ?? Enumerable.Empty<JsonObject>();

        /// <summary>
        /// Sorts by a comma list of fields, each optionally followed by asc or desc.
        /// </summary>
        static IEnumerable<JsonObject> OrderBy(IEnumerable<JsonObject> records, string orderBy)
        {
            IOrderedEnumerable<JsonObject> sorted = null;
            foreach (string key in orderBy.Split(','))
            {
                string[] parts = key.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                bool desc = parts.Length > 1 && parts[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
                Func<JsonObject, string> field = r => r.ContainsKey(parts[0]) ? Text(r[parts[0]]) : null;
                sorted = sorted == null
                    ? (desc ? records.OrderByDescending(field, ValueComparer.Instance) : records.OrderBy(field, ValueComparer.Instance))
                    : (desc ? sorted.ThenByDescending(field, ValueComparer.Instance) : sorted.ThenBy(field, ValueComparer.Instance));
            }
            return sorted;
        }

        internal static string Text(JsonNode value) => value == null ? null
            : value.GetValueKind() == JsonValueKind.String ? value.GetValue<string>()
            : value.GetValueKind() == JsonValueKind.Number ? value.GetValue<decimal>().ToString(CultureInfo.InvariantCulture)
            : value.ToJsonString();

        static JsonNode Value(string text) =>
            decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal number) ? JsonValue.Create(number)
            : bool.TryParse(text, out bool flag) ? JsonValue.Create(flag)
            : JsonValue.Create(text);

        public void Dispose()
        {
            _listener.Stop();
            _listener.Close();
        }

        /// <summary>
        /// Numbers compare as numbers, other text ordinally; a missing value comes first.
        /// </summary>
        internal sealed class ValueComparer : IComparer<string>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(string x, string y)
            {
                if (x == null || y == null)
                    return (x == null ? 0 : 1) - (y == null ? 0 : 1);
                if (decimal.TryParse(x, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal a)
                    && decimal.TryParse(y, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal b))
                    return a.CompareTo(b);
                return string.CompareOrdinal(x, y);
            }
        }
    }
}
