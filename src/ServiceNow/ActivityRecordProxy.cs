/*
 * Reads and writes the comment journal of ServiceNow records through the REST table API, blocking
 * on each HTTP task. CreateActivityRecord PUTs a comment onto an incident or a request.
 * GetActivityRecords reads back the journal rows for one record and maps the JSON into the nested
 * result classes. Both build a new HttpClient from the credentials and endpoint in the settings.
 * Both rely on Helper to build URLs and to reject failed responses.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.Services;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Web;
using System.Collections.Generic;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public static class ActivityRecordProxy
    {
        /// <summary>
        /// The target table is chosen by exact match: only the lower-case value "incident" uses the
        /// incident table, and any other value, such as "Incident", writes to sc_request.
        /// </summary>
        public static void CreateActivityRecord(FrontOfficeSettings settings, string sys_id, string comment, string incidentOrRequest)
        {
            HttpClientHandler handler = new HttpClientHandler
            {
                Credentials = new NetworkCredential(settings.BaseSettings.FindSetting("ServiceNowUserId").Value, settings.BaseSettings.FindSetting("ServiceNowPassword").Value),
                PreAuthenticate = true
            };

            // The client and the handler it wraps are disposed when the method returns, so every
            // call opens its own connection.
            using var client = new HttpClient(handler);

            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            string url;

            if (incidentOrRequest == "incident")
            {
                url = string.Format(Helper.RestUrlBuilder(settings, @"/api/now/v1/table/incident/{0}"), sys_id);
            }
            else
            {
                url = string.Format(Helper.RestUrlBuilder(settings, @"/api/now/v1/table/sc_request/{0}"), sys_id);
            }

            // JavaScriptStringEncode escapes quotes, backslashes and control characters, so a
            // comment such as say "hi" is sent as say \"hi\" and cannot break the hand-built JSON
            // body.
            var response = client.PutAsync(url, new StringContent("{\"comments\":\"" + HttpUtility.JavaScriptStringEncode(comment) + "\"}", UTF8Encoding.UTF8, "application/json"));

            // Blocks on the task; the check lets a 404 through, so a record that does not exist is
            // refused here.
            Helper.CheckResponse(response);
            if (response.Result.StatusCode == HttpStatusCode.NotFound)
            {
                throw new ApplicationException(string.Format("Record {0} not found in servicenow", sys_id));
            }

            var content = response.Result.Content.ReadAsStringAsync().Result;
        }

        public static ActivityRecordResults GetActivityRecords(FrontOfficeSettings settings, string sys_id)
        {
            HttpClientHandler handler = new HttpClientHandler
            {
                Credentials = new NetworkCredential(settings.BaseSettings.FindSetting("ServiceNowUserId").Value, settings.BaseSettings.FindSetting("ServiceNowPassword").Value),
                PreAuthenticate = true
            };

            using var client = new HttpClient(handler);

            // Journal rows are matched on element_id, which holds the record's sys_id, and the
            // ORDERBYDESC clause returns the newest entry first.
            string url = string.Format(Helper.RestUrlBuilder(settings, @"/api/now/v1/table/sys_journal_field?sysparm_query=element_id={0}^ORDERBYDESCsys_created_on"), sys_id);

            var response = client.GetAsync(url);

            Helper.CheckResponse(response);

            var content = response.Result.Content.ReadAsStringAsync().Result;
            // With no data-contract attributes, the serializer maps public properties by exact
            // name, so the lower-case property names below must keep matching the JSON field
            // names.
            DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(ActivityRecordResults));

            MemoryStream mem = new MemoryStream(Encoding.UTF8.GetBytes(content));
            var data = (ActivityRecordResults)deserializer.ReadObject(mem);
            return data;
        }

        public class ActivityRecordResult
        {
            public string sys_created_on { get; set; }
            public string name { get; set; }
            public string sys_id { get; set; }
            public string sys_tags { get; set; }
            public string value { get; set; }
            public string element_id { get; set; }
            public string element { get; set; }
            public string sys_created_by { get; set; }
        }

        /// <summary>
        /// Mirrors the response envelope, whose rows arrive under a top-level "result" array.
        /// </summary>
        public class ActivityRecordResults
        {
            public List<ActivityRecordResult> result { get; set; }
        }
    }
}
