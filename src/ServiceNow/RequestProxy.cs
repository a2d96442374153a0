/*
 * Reads ServiceNow sc_request rows through the REST Table API, using the ServiceNowUserId and
 * ServiceNowPassword settings as network credentials. GetRequests lists a user's requests and
 * GetRequest fetches one by sys_id. Both block on the HTTP task with .Result and deserialize the
 * JSON body into RequestResults. The fields asked for in sysparm_fields match the property names
 * of RequestResult.
 */
using System.Text;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;
using System.Net;
using System.IO;
using AcceleratorServiceNowAdapter.BusinessObjects.Services;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public static class RequestProxy
    {
        /// <summary>
        /// DataContractJsonSerializer binds JSON keys to these members by name, so renaming a
        /// member stops it from being filled. close_notes is not in sysparm_fields, so it is not
        /// filled by these queries.
        /// </summary>
        public class RequestResult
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
            public string request_state { get; set; }

            public string sys_id { get; set; }

            public string due_date { get; set; }

            public string number { get; set; }
        }
        /// <summary>
        /// Matches the top-level "result" array of a Table API response.
        /// </summary>
        public class RequestResults
        {
            public List<RequestResult> result { get; set; }
        }
        public static RequestResults GetRequests(FrontOfficeSettings settings, string userSysId, bool isTicketList)
        {
            // PreAuthenticate makes the handler send credentials without waiting for a challenge
            // once the server has asked for them.
            HttpClientHandler handler = new HttpClientHandler()
            {
                Credentials = new NetworkCredential(settings.BaseSettings.FindSetting("ServiceNowUserId").Value, settings.BaseSettings.FindSetting("ServiceNowPassword").Value),
                PreAuthenticate = true
            };
            using var client = new HttpClient(handler);
            string url;
            // A ticket list is filtered by the configured RequestStates and capped at 6. The
            // detail panel is filtered only when ApplyStatesToDetailPanel is set, and is capped at
            // 50. All variants sort by number, descending.
            if (isTicketList)
            {
                url = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/sc_request?sysparm_query=requested_for={0}^{1}^ORDERBYDESCnumber&sysparm_limit={2}&sysparm_fields=number,sys_id,priority,description,short_description,state,opened_at,closed_at,due_date,sys_updated_on,sys_updated_by,request_state"), userSysId, buildStateQuery(settings.RequestStates), 6);
            }
            else if (settings.ApplyStatesToDetailPanel)
            {
                url = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/sc_request?sysparm_query=requested_for={0}^{1}^ORDERBYDESCnumber&sysparm_limit={2}&sysparm_fields=number,sys_id,priority,description,short_description,state,opened_at,closed_at,due_date,sys_updated_on,sys_updated_by,request_state"), userSysId, buildStateQuery(settings.RequestStates), 50);
            }
            else
            {
                url = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/sc_request?sysparm_query=requested_for={0}^ORDERBYDESCnumber&sysparm_limit={1}&sysparm_fields=number,sys_id,priority,description,short_description,state,opened_at,closed_at,due_date,sys_updated_on,sys_updated_by,request_state"), userSysId, 50);
            }
            // Helper.CheckResponse runs on the pending task before the body is read.
            var response = client.GetAsync(url);
            Helper.CheckResponse(response);
            var responseString = response.Result.Content.ReadAsStringAsync().Result;
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(RequestResults));
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(responseString));
            return serializer.ReadObject(ms) as RequestResults;
        }

        public static RequestResults GetRequest(FrontOfficeSettings settings, string sys_id)
        {
            HttpClientHandler handler = new HttpClientHandler()
            {
                Credentials = new NetworkCredential(settings.BaseSettings.FindSetting("ServiceNowUserId").Value, settings.BaseSettings.FindSetting("ServiceNowPassword").Value),
                PreAuthenticate = true
            };
            using var client = new HttpClient(handler);
            // Matches on sys_id with a limit of 1, so at most one row is returned.
            string url = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/sc_request?sysparm_limit={0}&sysparm_query=sys_id={1}&sysparm_fields=number,sys_id,priority,description,short_description,state,opened_at,closed_at,due_date,sys_updated_on,sys_updated_by,request_state"), 1, sys_id);
            var response = client.GetAsync(url);
            Helper.CheckResponse(response);
            var responseString = response.Result.Content.ReadAsStringAsync().Result;
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(RequestResults));
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(responseString));
            return serializer.ReadObject(ms) as RequestResults;
        }

        /// <summary>
        /// For ["1","2"], this builds "state=1^ORstate=2^ORstate=", which drops in between
        /// requested_for and ORDERBYDESC in the query. An empty array gives "state=", and a null
        /// array throws on Length.
        /// </summary>
        private static string buildStateQuery(string[] states)
        {
            var q = "";
            for (var i = 0; i < states.Length; i++)
            {
                if (i == 0)
                {
                    q += string.Format("state={0}^", states[i]);
                }
                else
                {
                    q += string.Format("ORstate={0}^", states[i]);
                }
            }
            return q + (states.Length == 0 ? "state=" : "ORstate=");
        }
    }
}
