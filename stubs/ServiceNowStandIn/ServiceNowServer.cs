// A stand-in for a ServiceNow instance, not ServiceNow itself: an HTTP server on 127.0.0.1 that
// serves the REST table API calls and the SOAP ecc_queue insert that the adapter makes, with Basic
// authentication, on an in-memory store of tables seeded from a JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace ServiceNowStandIn
{
    public class ServiceNowServer
    {
        private const string TablePath = "/api/now/v1/table/";
        private readonly Dictionary<string, List<Dictionary<string, string>>> tables;
        private readonly string user;
        private readonly string password;
        private readonly HttpListener listener = new HttpListener();
        private Thread thread;

        /// <summary>
        /// The seed file maps a table's name to its records, each a map of field to string value.
        /// </summary>
        public ServiceNowServer(int port, string seedFile, string user, string password)
        {
            tables = new JavaScriptSerializer().Deserialize<Dictionary<string, List<Dictionary<string, string>>>>(File.ReadAllText(seedFile));
            this.user = user;
            this.password = password;
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
            thread.Join();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    try { Answer(context.Response, 500, "text/plain", e.Message); } catch (Exception) { }
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            if (!Authorised(request.Headers["Authorization"]))
            {
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"ServiceNow\"");
                Answer(context.Response, 401, "text/plain", "Unauthorized");
                return;
            }

            var path = request.Url.AbsolutePath;
            lock (tables)
            {
                if (path.StartsWith(TablePath))
                {
                    var parts = path.Substring(TablePath.Length).Split('/');
                    // Only GET and POST on a table and PUT on a record are served; ServiceNow's
                    // Table API also takes PATCH and DELETE, which fall through to 404 here.
                    if (request.HttpMethod == "GET" && parts.Length == 1)
                    {
                        Json(context.Response, 200, Query(parts[0], Parameters(request.Url.Query)));
                        return;
                    }
                    if (request.HttpMethod == "POST" && parts.Length == 1)
                    {
                        Json(context.Response, 201, Create(parts[0], Fields(body)));
                        return;
                    }
                    if (request.HttpMethod == "PUT" && parts.Length == 2)
                    {
                        var record = Update(parts[0], parts[1], Fields(body));
                        if (record != null)
                        {
                            Json(context.Response, 200, record);
                            return;
                        }
                    }
                }
                else if (request.HttpMethod == "POST" && path == "/ecc_queue.do" && request.Url.Query == "?SOAP")
                {
                    Answer(context.Response, 200, "text/xml; charset=utf-8", Insert(body));
                    return;
                }
            }
            // Errors come back as plain text, both here and in the 500 answer of Serve, where
            // ServiceNow answers its REST calls with a JSON error object.
            Answer(context.Response, 404, "text/plain", "Not Found");
        }

        private bool Authorised(string header)
        {
            if (header == null || !header.StartsWith("Basic "))
            {
                return false;
            }
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())) == user + ":" + password;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// An encoded query: terms joined by ^; a term that starts with OR joins the term before it
        /// by OR; field=value is equality, where an empty value also matches a missing field;
        /// ORDERBY/ORDERBYDESC name an ordering.
        /// </summary>
        private List<Dictionary<string, string>> Query(string table, Dictionary<string, string> parameters)
        {
            IEnumerable<Dictionary<string, string>> records = Table(table);
            var groups = new List<List<string[]>>();
            var orderings = new List<KeyValuePair<string, bool>>();
            foreach (var term in Value(parameters, "sysparm_query").Split(new[] { '^' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (term.StartsWith("ORDERBYDESC"))
                {
                    orderings.Add(new KeyValuePair<string, bool>(term.Substring(11), true));
                }
                else if (term.StartsWith("ORDERBY"))
                {
                    orderings.Add(new KeyValuePair<string, bool>(term.Substring(7), false));
                }
                else if (term.StartsWith("OR") && groups.Count > 0)
                {
                    groups[groups.Count - 1].Add(term.Substring(2).Split(new[] { '=' }, 2));
                }
                else
                {
                    groups.Add(new List<string[]> { term.Split(new[] { '=' }, 2) });
                }
            }
            // Only equality terms are understood, unlike ServiceNow's encoded queries. A term with
            // no = (such as one using LIKE) compares its whole text as a field name against "", so
            // it matches every record. A term like a!=b looks for field "a!" equal to "b", so it
            // matches none.
            records = records.Where(r => groups.All(g => g.Any(t => Value(r, t[0]) == (t.Length > 1 ? t[1] : ""))));

            IOrderedEnumerable<Dictionary<string, string>> ordered = null;
            foreach (var ordering in orderings)
            {
                var field = ordering.Key;
                Func<Dictionary<string, string>, string> key = r => Value(r, field);
                // Values are compared as ordinal strings, so "10" sorts before "9", whereas
                // ServiceNow orders integer fields by number. Date-times in yyyy-MM-dd HH:mm:ss
                // form sort the same either way.
                ordered = ordered == null
                    ? (ordering.Value ? records.OrderByDescending(key, StringComparer.Ordinal) : records.OrderBy(key, StringComparer.Ordinal))
                    : (ordering.Value ? ordered.ThenByDescending(key, StringComparer.Ordinal) : ordered.ThenBy(key, StringComparer.Ordinal));
            }
            if (ordered != null)
            {
                records = ordered;
            }
            // Of the sysparm_ parameters only query, limit and fields are read. Others that
            // ServiceNow honours, such as sysparm_offset and sysparm_display_value, are ignored
            // here.
            if (parameters.ContainsKey("sysparm_limit"))
            {
                records = records.Take(int.Parse(parameters["sysparm_limit"]));
            }
            if (parameters.ContainsKey("sysparm_fields"))
            {
                var fields = parameters["sysparm_fields"].Split(',');
                records = records.Select(r => fields.ToDictionary(f => f, f => Value(r, f)));
            }
            return records.ToList();
        }

        private Dictionary<string, string> Create(string table, Dictionary<string, string> fields)
        {
            var now = Now();
            var record = new Dictionary<string, string>(fields);
            record["sys_id"] = Guid.NewGuid().ToString("N");
            var prefix = table == "incident" ? "INC" : table == "sc_request" ? "REQ" : null;
            if (prefix != null)
            {
                var highest = Table(table).Select(r => Value(r, "number")).Where(n => n.StartsWith(prefix))
                    .Select(n => int.Parse(n.Substring(prefix.Length))).Concat(new[] { 10000 }).Max();
                record["number"] = prefix + (highest + 1).ToString("D7");
            }
            record["opened_at"] = record["sys_created_on"] = record["sys_updated_on"] = now;
            record["sys_created_by"] = record["sys_updated_by"] = user;
            if (!record.ContainsKey("state"))
            {
                record["state"] = "1";
            }
            Table(table).Add(record);
            return record;
        }

        /// <summary>
        /// A "comments" value becomes a journal entry of the record rather than a field.
        /// </summary>
        private Dictionary<string, string> Update(string table, string sysId, Dictionary<string, string> fields)
        {
            var record = Table(table).FirstOrDefault(r => Value(r, "sys_id") == sysId);
            if (record == null)
            {
                return null;
            }
            var now = Now();
            foreach (var field in fields)
            {
                if (field.Key == "comments")
                {
                    Table("sys_journal_field").Add(new Dictionary<string, string>
                    {
                        { "sys_id", Guid.NewGuid().ToString("N") }, { "element_id", sysId }, { "element", "comments" },
                        { "name", table }, { "value", field.Value }, { "sys_created_on", now }, { "sys_created_by", user }
                    });
                }
                else
                {
                    record[field.Key] = field.Value;
                }
            }
            record["sys_updated_on"] = now;
            record["sys_updated_by"] = user;
            return record;
        }

        /// <summary>
        /// A SOAP ecc_queue insert; an AttachmentCreator message also adds the sys_attachment record
        /// that ServiceNow would make of it. Elements are found by local name.
        /// </summary>
        private string Insert(string soap)
        {
            var insert = XDocument.Parse(soap).Descendants().First(e => e.Name.LocalName == "insert");
            var record = new Dictionary<string, string>();
            foreach (var name in new[] { "agent", "topic", "name", "source", "payload" })
            {
                var element = insert.Elements().FirstOrDefault(e => e.Name.LocalName == name);
                record[name] = element == null ? "" : element.Value;
            }
            record["sys_id"] = Guid.NewGuid().ToString("N");
            record["sys_created_on"] = Now();
            record["sys_created_by"] = user;
            Table("ecc_queue").Add(record);

            if (record["topic"] == "AttachmentCreator")
            {
                var name = record["name"];
                var source = record["source"];
                int colon = name.LastIndexOf(':'), sourceColon = source.IndexOf(':');
                Table("sys_attachment").Add(new Dictionary<string, string>
                {
                    { "sys_id", Guid.NewGuid().ToString("N") },
                    { "file_name", colon < 0 ? name : name.Substring(0, colon) },
                    { "content_type", colon < 0 ? "" : name.Substring(colon + 1) },
                    { "table_name", sourceColon < 0 ? source : source.Substring(0, sourceColon) },
                    { "table_sys_id", sourceColon < 0 ? "" : source.Substring(sourceColon + 1) },
                    { "size_bytes", Convert.FromBase64String(record["payload"]).Length.ToString() },
                    { "payload", record["payload"] },
                    { "sys_created_on", record["sys_created_on"] },
                    { "sys_created_by", user }
                });
            }

            XNamespace soapNs = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace ecc = "http://www.service-now.com/ecc_queue";
            return new XDocument(new XElement(soapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", soapNs),
                new XElement(soapNs + "Body", new XElement(ecc + "insertResponse",
                    new XElement(ecc + "sys_id", record["sys_id"]), new XElement(ecc + "topic", record["topic"]))))).ToString(SaveOptions.DisableFormatting);
        }

        private List<Dictionary<string, string>> Table(string name)
        {
            // An unknown table name is created empty, so a query on it returns an empty result
            // with status 200 and a POST starts it; ServiceNow rejects a table it does not have.
            if (!tables.ContainsKey(name))
            {
                tables[name] = new List<Dictionary<string, string>>();
            }
            return tables[name];
        }

        private static string Value(Dictionary<string, string> record, string field)
        {
            string value;
            return record.TryGetValue(field, out value) && value != null ? value : "";
        }

        /// <summary>
        /// The URL's query parameters, decoded. (System.Web's HttpUtility is not used: under Mono it
        /// swaps the process's configuration for a web one, which would empty the app settings of
        /// tests that host this server in-process.)
        /// </summary>
        private static Dictionary<string, string> Parameters(string query)
        {
            var parameters = new Dictionary<string, string>();
            foreach (var pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split(new[] { '=' }, 2);
                parameters[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : "";
            }
            return parameters;
        }

        private static Dictionary<string, string> Fields(string json)
        {
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json)
                .ToDictionary(f => f.Key, f => f.Value == null ? "" : Convert.ToString(f.Value));
        }

        private static string Now()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static void Json(HttpListenerResponse response, int status, object result)
        {
            Answer(response, status, "application/json", new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(new Dictionary<string, object> { { "result", result } }));
        }

        private static void Answer(HttpListenerResponse response, int status, string contentType, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
