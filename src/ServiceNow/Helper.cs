/*
 * Joins the ServiceNow endpoint with REST paths, screens HTTP responses, and shortens text with an
 * ellipsis.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.Services;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public static class Helper
    {
        public static string RestUrlBuilder(FrontOfficeSettings settings, string apiUrl)
        {
            // TrimEnd removes every trailing slash, and the API paths all begin with one, so an
            // endpoint ending in "/" still gives a single slash before "api".
            return settings.BaseSettings.FindSetting("ServiceNowEndpoint").Value.TrimEnd('/') + apiUrl;

        }

        public static void CheckResponse(Task<HttpResponseMessage> response)
        {
            // Reading Result blocks until the request completes; any non-2xx status throws with
            // its reason phrase, except 404, which callers handle themselves.
            if (!response.Result.IsSuccessStatusCode && !(response.Result.StatusCode == HttpStatusCode.OK) && !(response.Result.StatusCode == HttpStatusCode.NotFound))
            {
                throw new ApplicationException(string.Format("Error Retrieving: {0}", response.Result.ReasonPhrase));
            }

        }

        /// <summary>
        /// For example, "Printer broken" with length 7 returns "Printer...", which is ten
        /// characters; text no longer than length comes back unchanged.
        /// </summary>
        public static string GetDescription(string text, int length)
        {
            if (length == 0 || text.Length == 0)
            {
                return "";
            }
            else
            {
                if (text.Length <= length)
                {
                    return text;
                }
                else
                {
                    return text.Substring(0, length) + "...";
                }
            }
        }
    }
}
