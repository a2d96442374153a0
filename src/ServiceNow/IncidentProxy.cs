/*
 * Reads and creates incident records through the ServiceNow Table REST API, turning the JSON
 * replies into the nested classes declared here. GetIncidents lists a caller's incidents, newest
 * number first, and uses buildStateQuery to turn the configured states into an encoded-query
 * fragment. GetIncident fetches one record by sys_id, and CreateIncident posts a caller-built JSON
 * body and returns the new number and sys_id. Each call builds its own HttpClient with the
 * ServiceNowUserId and ServiceNowPassword settings as credentials, passes the pending task to
 * Helper.CheckResponse, then blocks on .Result to read the body.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Net;
using AcceleratorServiceNowAdapter.BusinessObjects.Services;
using System.IO;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public static class IncidentProxy
    {
        /// <summary>
        /// Shape of one incident row. DataContractJsonSerializer fills public fields and properties
        /// by exact name, so these names must match the ServiceNow field names requested in
        /// sysparm_fields.
        /// </summary>
        public class IncidentResult
        {
            public string close_notes;

            public string closed_at { get; set; }

            public string opened_at { get; set; }

            public string short_description { get; set; }

            public string sys_updated_by { get; set; }

            public string description { get; set; }

            public string priority { get; set; }

            public string sys_updated_on { get; set; }

            public string state { get; set; }

            public string sys_id { get; set; }

            public string due_date { get; set; }

            public string number { get; set; }
        }

        /// <summary>
        /// Wrapper matching the top-level result array; result stays null when the reply has no
        /// such member.
        /// </summary>
        public class IncidentResults
        {
            public List<IncidentResult> result
            {
                get;
                set;
            }
        }

        public static IncidentResults GetIncidents(FrontOfficeSettings settings, string userSysId, bool isTicketList)
        {
            using var client = new HttpClient(new HttpClientHandler { Credentials = new NetworkCredential(settings.BaseSettings.FindSetting("ServiceNowUserId").Value, settings.BaseSettings.FindSetting("ServiceNowPassword").Value), PreAuthenticate = true });

            var uri = "";
            // The ticket list applies the state filter and returns at most 6 rows. Otherwise up to
            // 50 rows come back, with the state filter only when ApplyStatesToDetailPanel is set.
            // For userSysId abc and states 1 and 2, the ticket-list query becomes
            // caller_id=abc^state=1^ORstate=2^ORstate=^ORDERBYDESCnumber.
            if (isTicketList)
            {
                // only open tickets for ticket list
                uri = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/incident?sysparm_query=caller_id={0}^{1}^ORDERBYDESCnumber&sysparm_limit={2}&sysparm_fields=number,sys_id,priority,description,short_description,state,opened_at,closed_at,due_date,sys_updated_on,sys_updated_by"), userSysId, buildStateQuery(settings.IncidentStates), 6);
            }
            else
            {
                if (settings.ApplyStatesToDetailPanel)
                {
                    uri = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/incident?sysparm_query=caller_id={0}^{1}^ORDERBYDESCnumber&sysparm_limit={2}&sysparm_fields=number,sys_id,priority,description,short_description,state,opened_at,closed_at,due_date,sys_updated_on,sys_updated_by"), userSysId, buildStateQuery(settings.IncidentStates),50);
                }
                else
                {
                    uri = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/incident?sysparm_query=caller_id={0}^ORDERBYDESCnumber&sysparm_limit={1}&sysparm_fields=number,sys_id,priority,description,short_description,state,opened_at,closed_at,due_date,sys_updated_on,sys_updated_by"), userSysId, 50);                
                }
            }

            // GetAsync returns a task that is handed to the check before .Result blocks for the
            // body, so this thread waits for the whole reply.
            var response = client.GetAsync(uri);
            Helper.CheckResponse(response);

            string result = response.Result.Content.ReadAsStringAsync().Result;
            // A body without a result member leaves IncidentResults.result null, so callers must
            // allow for that.
            DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(IncidentResults));
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(result));
            return (IncidentResults)deserializer.ReadObject(stream);
        }

        public static IncidentResults GetIncident(FrontOfficeSettings settings, string sys_id)
        {
            using var client = new HttpClient(new HttpClientHandler { Credentials = new NetworkCredential(settings.BaseSettings.FindSetting("ServiceNowUserId").Value, settings.BaseSettings.FindSetting("ServiceNowPassword").Value), PreAuthenticate = true });
            // sysparm_limit is 1 and the query matches on sys_id, so the returned list holds at
            // most one row.
            var uri = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/incident?sysparm_limit={0}&sysparm_query=sys_id={1}&sysparm_fields=number,sys_id,priority,description,short_description,state,opened_at,closed_at,due_date,sys_updated_on,sys_updated_by"), 1, sys_id);
            
            var response = client.GetAsync(uri);
            Helper.CheckResponse(response);

            string result = response.Result.Content.ReadAsStringAsync().Result;
            DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(IncidentResults));
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(result));
            return (IncidentResults)deserializer.ReadObject(stream);
        }

        /// <summary>
        /// and state in (1,2)
        /// </summary>
        private static string buildStateQuery(string[] states)
        {
            var st = "";
            // The first state gets state= and each later one gets ORstate=, every piece ending
            // with ^. A final ORstate= is then appended, or state= for an empty array. For states
            // 1 and 2 the result is state=1^ORstate=2^ORstate=. states must not be null, since
            // Length is read without a check.
            for (int i=0;i<states.Length;i++)
            {
                if (i == 0)
                {
                    st += string.Format("state={0}^", states[i]);
                }
                else
                {
                    st += string.Format("ORstate={0}^", states[i]);
                }
            }

            return st + (states.Length == 0 ? "state=" : "ORstate=");
         }

        public class CreateIncidentResult
        {
            public string number { get; set; }
            public string sys_id { get; set; }
        }

        public class CreateIncidentResultRoot
        {
            public CreateIncidentResult result { get; set; }
        }

        public static CreateIncidentResult CreateIncident(FrontOfficeSettings settings, string jsonContent)
        {
            using var client = new HttpClient(new HttpClientHandler { Credentials = new NetworkCredential(settings.BaseSettings.FindSetting("ServiceNowUserId").Value, settings.BaseSettings.FindSetting("ServiceNowPassword").Value), PreAuthenticate = true });
            // Asks for a JSON reply so it can be deserialized below.
            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            // No query string: the POST goes to the table root and the body carries the new
            // record's fields.
            var uri = Helper.RestUrlBuilder(settings, "/api/now/v1/table/incident");

            var response = client.PostAsync(uri, new StringContent(jsonContent, Encoding.UTF8, "application/json"));
            Helper.CheckResponse(response);

            string result = response.Result.Content.ReadAsStringAsync().Result;
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(result));
            DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(CreateIncidentResultRoot));
            var root = (CreateIncidentResultRoot)deserializer.ReadObject(stream);
            // Copies the two fields into a fresh object; if the reply has no result member,
            // root.result is null and this line throws.
            return new CreateIncidentResult { number = root.result.number, sys_id = root.result.sys_id };
        }
    }
}
