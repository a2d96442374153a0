using AcceleratorServiceNowAdapter.BusinessObjects.Services;
using System;
using System.Collections.Generic;
using Xunit;

namespace AcceleratorServiceNowAdapter.Tests
{
    /// <summary>
    /// The user's settings from a security token, as the web layer loads them.
    /// </summary>
    public class SettingsTests : Harness
    {
        public SettingsTests()
        {
            Portal.SecurityTokens["token-1"] = new Dictionary<string, string>
            {
                { "UserID", User }, { "UserCulture", "en-GB" }, { "WebSiteRoot", "http://portal/" }
            };
        }

        [Fact]
        public void ValidTokenLoadsTheUsersSettingsAndMessages()
        {
            Setting("IncidentStates", "1,2,3");
            // Messages come only from the section for the token's culture, so Message2, which
            // exists only in the fr-FR section, stays null.
            Portal.Settings["AcceleratorServiceNowAdapter_en-GB"] = new Dictionary<string, string> { { "Message1", "Hello" }, { "Message10", "Bye" } };
            Portal.Settings["AcceleratorServiceNowAdapter_fr-FR"] = new Dictionary<string, string> { { "Message2", "Bonjour" } };
            SavePortal();

            // The token supplies the user, culture and site root, and the email is looked up in
            // Portal.Users.
            var settings = new FrontOfficeSettings("token-1");

            Assert.Equal(User, settings.LoggedInUserId);
            Assert.Equal("en-GB", settings.CultureCode);
            Assert.Equal("http://portal/", settings.WebSiteRoot);
            Assert.Equal("j.smith@example.com", settings.LoggedInUserEmail);
            Assert.Equal("SNOWINC", settings.NewIncidentRequest);
            Assert.Equal("http://portal/punchin", settings.PunchInUrl);
            Assert.True(settings.ShowRequests);
            Assert.Equal(new[] { "1", "2", "3" }, settings.IncidentStates);
            // RequestStates keeps the harness default of five states.
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, settings.RequestStates);
            Assert.Equal("Hello", settings.Message1);
            Assert.Null(settings.Message2);
            Assert.Equal("Bye", settings.Message10);
            // Expected to be true with three of the seven incident states listed, and false with
            // all five request states listed.
            Assert.True(settings.SuppressClosedIncidents);
            Assert.False(settings.SuppressClosedRequests);
        }

        /// <summary>
        /// Empty lists are expected to give seven incident states and no suppression. The shorter
        /// lists "1,2" and "1,2,3,4" are expected to turn both flags on.
        /// </summary>
        [Theory]
        [InlineData("", "", false, false)]
        [InlineData("1,2", "1,2,3,4", true, true)]
        public void StatesAndSuppressionFlags(string incidentStates, string requestStates, bool suppressIncidents, bool suppressRequests)
        {
            Setting("IncidentStates", incidentStates);
            Setting("RequestStates", requestStates);
            SavePortal();

            var settings = new FrontOfficeSettings("token-1");

            Assert.Equal(incidentStates == "" ? 7 : incidentStates.Split(',').Length, settings.IncidentStates.Length);
            Assert.Equal(suppressIncidents, settings.SuppressClosedIncidents);
            Assert.Equal(suppressRequests, settings.SuppressClosedRequests);
        }

        [Fact]
        public void InvalidTokenIsRefused()
        {
            SavePortal();

            // "forged" has no entry in SecurityTokens.
            var error = Assert.Throws<ApplicationException>(() => new FrontOfficeSettings("forged"));
            Assert.Equal("Security Token is invalid", error.Message);
        }

        [Fact]
        public void FirstUseWritesTheDefaultsAndAsksForConfiguration()
        {
            // Removing every section, including the mapping sections, makes this a first load.
            Portal.Settings.Clear();
            SavePortal();

            var error = Assert.Throws<ApplicationException>(() => new FrontOfficeSettings("token-1"));

            Assert.Equal("Please configure the integration settings", error.Message);
            // The defaults were saved before the exception: a placeholder endpoint, all five
            // request states, an empty UserSysId and a SNOWINC incident mapping.
            var saved = SavedPortal().Settings;
            Assert.Equal("https://<YourEndpointHere>.service-now.com", saved["AcceleratorServiceNowAdapter"]["ServiceNowEndpoint"]);
            Assert.Equal("1,2,3,4,5", saved["AcceleratorServiceNowAdapter"]["RequestStates"]);
            Assert.Equal("", saved["AcceleratorServiceNowAdapter"]["UserSysId"]);
            Assert.Equal("short_description", saved["ServiceNowIncidentMapping_SNOWINC"]["SHORTDESCR"]);
            // The written defaults are complete: the next load passes.
            Assert.Equal("SNOWINC", new FrontOfficeSettings("token-1").NewIncidentRequest);
        }
    }
}
