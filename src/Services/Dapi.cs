/*
 * Creates the Directa API client from application settings: basic authentication with DapiUser and
 * DapiPassword when DapiUser is non-empty, otherwise anonymous access to the same DapiUrl.
 */
using Biomni.FrontOffice.Sdk.Services.Dapi;
using System.Configuration;

namespace AcceleratorServiceNowAdapter.BusinessObjects.Services
{
    public class Dapi
    {
        public static DirectaApi Get()
        {
            DirectaApi api;

            if (ConfigurationManager.AppSettings["DapiUser"].Length > 0)
            {
                api = DirectaApi.CreateUsingBasicAuthentication(ConfigurationManager.AppSettings["DapiUrl"],
                    ConfigurationManager.AppSettings["DapiUser"], ConfigurationManager.AppSettings["DapiPassword"]);
            }
            else
            {
                api = DirectaApi.CreateUsingAnonymousAuthentication(ConfigurationManager.AppSettings["DapiUrl"]);
            }
            
            return api;
        }
    }
}
