/*
 * Maps an adapter user to a ServiceNow sys_user sys_id. GetUser returns the value already on the
 * settings when there is one. Otherwise it queries sys_user by user_name, using the logged-in
 * email when UseEmailAsId is true and userId when it is not, and throws ApplicationException when
 * nothing matches. It stores the first sys_id as the user's UserSysId integration setting before
 * returning it.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.Services;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.IO;
using System;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public static class UserProxy
        {
            public class UserResult
            {
                public string sys_id { get; set; }
            }

            public class UserResults
            {
                /// <summary>
                /// Null when the reply has no result member; GetUser treats that like an empty
                /// list.
                /// </summary>
                public List<UserResult> result
                {
                    get;
                    set;
                }
            }

            public static string GetUser(FrontOfficeSettings settings, string userId)
            {
                if (!string.IsNullOrEmpty(settings.UserSysId))
                    return settings.UserSysId;

                using var client = new HttpClient(new HttpClientHandler { Credentials = new NetworkCredential(settings.BaseSettings.FindSetting("ServiceNowUserId").Value, settings.BaseSettings.FindSetting("ServiceNowPassword").Value), PreAuthenticate = true });

                // Up to 10 rows may come back; only the first is used below.
                var uri = string.Format(Helper.RestUrlBuilder(settings, "/api/now/v1/table/sys_user?sysparm_limit=10&sysparm_query=user_name={0}&sysparm_fields=sys_id"), (settings.UseEmailAsId == true ? settings.LoggedInUserEmail: userId));


                var response = client.GetAsync(uri);
            Helper.CheckResponse(response);

            string result = response.Result.Content.ReadAsStringAsync().Result;
            DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(UserResults));
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(result));
            var root = (UserResults)deserializer.ReadObject(stream);

                if(root.result == null || root.result.Count == 0)
                {
                    throw new ApplicationException(string.Format("User {0} not found in servicenow", ( settings.UseEmailAsId == true ? settings.LoggedInUserEmail : userId  )));
                }

                // save the value for one-time call
                settings.DirectaApi.SetIntegrationSettingValueForUser("AcceleratorServiceNowAdapter", "UserSysId", userId, root.result[0].sys_id);
                // The setting is stored under userId even when the lookup used the email address.
                return root.result[0].sys_id;
            }
        }
}
