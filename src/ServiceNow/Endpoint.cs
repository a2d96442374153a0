/*
 * Builds the SOAP client used for attachments. It is addressed at the ecc_queue.do?SOAP action
 * under the configured ServiceNow endpoint and carries the ServiceNow user name and password from
 * the same integration section.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy;
using Biomni.FrontOffice.Sdk.Services.Dapi.Settings;
using System.ServiceModel;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public static class Endpoint
    {
        public static ServiceNowSoapClient getAttachmentEndpoint(IntegrationSection baseSettings)
        {
            var endpoint = baseSettings.FindSetting("ServiceNowEndpoint").Value;

            return new ServiceNowSoapClient
            {
                Endpoint = { Address = new EndpointAddress(normaliseEndpoint(endpoint, "ecc_queue.do?SOAP")) },
                ClientCredentials =
                {
                    UserName =
                    {
                        UserName = baseSettings.FindSetting("ServiceNowUserId").Value,
                        Password = baseSettings.FindSetting("ServiceNowPassword").Value
                    }
                }
            };
        }

        /// <summary>
        /// Adds a slash only when the base lacks one, so a base with or without a trailing slash
        /// gives the same base/ecc_queue.do?SOAP result.
        /// </summary>
        private static string normaliseEndpoint(string baseEndpoint, string action)
        {
            if (!baseEndpoint.EndsWith("/"))
            {
                return baseEndpoint + "/" + action;
            }

            return baseEndpoint + action;
        }
    }
}
