using Biomni.FrontOffice.Sdk.Services.Dapi;
using ServiceNowStandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web.Script.Serialization;
using Xunit;

// The portal stand-in's data file is the one that App.config names, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AcceleratorServiceNowAdapter.Tests
{
    /// <summary>
    /// Each test fills Portal and Seed, then Start writes the portal data file and starts the
    /// ServiceNow stand-in on a free loopback port that the ServiceNowEndpoint setting points at.
    /// </summary>
    public abstract class Harness : IDisposable
    {
        protected const string Account = "integration";
        protected const string User = "jsmith";
        /// <summary>
        /// A fixed path next to the test binaries. Every SavePortal overwrites it and nothing
        /// deletes it, so each test must write it before the code under test reads it.
        /// </summary>
        private static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "portal-data.json");
        /// <summary>
        /// GetTempFileName creates the file at once, so Dispose can delete it even when Start was
        /// never called.
        /// </summary>
        private readonly string seedFile = Path.GetTempFileName();
        private ServiceNowServer server;
        protected readonly string Endpoint;
        protected readonly PortalData Portal = new PortalData();
        protected readonly Dictionary<string, List<Dictionary<string, string>>> Seed = new Dictionary<string, List<Dictionary<string, string>>>();

        protected Harness()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Endpoint = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Portal.Users[User] = "j.smith@example.com";
            Portal.Users["adoe"] = "a.doe@example.com";
            Portal.Settings["AcceleratorServiceNowAdapter"] = new Dictionary<string, string>
            {
                { "ServiceNowEndpoint", Endpoint }, { "ServiceNowUserId", Account }, { "ServiceNowPassword", "secret" },
                { "CreateRequestType", "SNOWINC" }, { "UseEmailAddressAsId", "false" }, { "ShowRequests", "true" },
                { "ApplyStatesToDetailPanel", "true" }, { "AllowClosedComments", "true" }, { "IncidentStates", "1,2,3,4,5,6,7" },
                { "RequestStates", "1,2,3,4,5" }, { "PunchInUrl", "http://portal/punchin" }, { "UserSysId", "" }
            };
            Add("sys_user", "sys_id", "u-jsmith", "user_name", User);
            Add("sys_user", "sys_id", "u-adoe", "user_name", "adoe");
        }

        protected void Setting(string name, string value)
        {
            Portal.Settings["AcceleratorServiceNowAdapter"][name] = value;
        }

        protected void Add(string table, params string[] fieldsAndValues)
        {
            if (!Seed.ContainsKey(table))
            {
                Seed[table] = new List<Dictionary<string, string>>();
            }
            var record = new Dictionary<string, string>();
            // Arguments alternate between field name and value, so five arguments give the table
            // name plus one row with two fields. An odd number of pairs throws when it reads the
            // missing last value.
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
            {
                record[fieldsAndValues[i]] = fieldsAndValues[i + 1];
            }
            Seed[table].Add(record);
        }

        /// <summary>
        /// An incident or request of the user's, opened on day 1 to 28 of January.
        /// </summary>
        protected void Ticket(string table, string number, string state, int day, string shortDescription = "", string owner = "u-jsmith")
        {
            // Day 3 becomes "...-03 09:00:00". opened_at and sys_updated_on share this value, so
            // the day alone sets the newest-first order that tests rely on.
            var opened = string.Format("2026-01-{0:00} 09:00:00", day);
            Add(table, "sys_id", "sys-" + number, "number", number, table == "incident" ? "caller_id" : "requested_for", owner,
                "state", state, "short_description", shortDescription, "description", "long " + number,
                "opened_at", opened, "sys_updated_on", opened, "sys_updated_by", "agent");
        }

        protected void Start()
        {
            // Seed and Portal are serialized here, so tests fill them before calling Start.
            File.WriteAllText(seedFile, new JavaScriptSerializer().Serialize(Seed));
            SavePortal();
            // Splitting the endpoint on ':' gives the scheme, the host and the port, and index 2
            // is the port number.
            server = new ServiceNowServer(int.Parse(Endpoint.Split(':')[2]), seedFile, Account, "secret");
            server.Start();
        }

        protected void SavePortal()
        {
            File.WriteAllText(DataFile, new JavaScriptSerializer().Serialize(Portal));
        }

        protected static PortalData SavedPortal()
        {
            // Reads back the data file together with whatever the code under test wrote there,
            // such as saved user settings or request header fields.
            return new JavaScriptSerializer().Deserialize<PortalData>(File.ReadAllText(DataFile));
        }

        /// <summary>
        /// What the ServiceNow stand-in holds, read through its table API.
        /// </summary>
        protected List<Dictionary<string, string>> Records(string table, string query)
        {
            var client = new WebClient { Encoding = Encoding.UTF8 };
            client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Account + ":secret"));
            var json = client.DownloadString(Endpoint + "/api/now/v1/table/" + table + "?sysparm_query=" + Uri.EscapeDataString(query));
            // The table API wraps its rows in a "result" array, and every value is read as a
            // string.
            return new JavaScriptSerializer().Deserialize<Dictionary<string, List<Dictionary<string, string>>>>(json)["result"];
        }

        public void Dispose()
        {
            if (server != null)
            {
                server.Stop();
            }
            File.Delete(seedFile);
        }
    }
}
