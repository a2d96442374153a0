/*
 * Loads a user's ServiceNow adapter configuration from the Directa API into one object. The
 * security-token constructor validates the token, reads the user's identity and culture, parses
 * the AcceleratorServiceNowAdapter section, pulls localized messages and derives the suppression
 * flags. If that section is absent, it first creates default settings and then throws so they can
 * be filled in. The user-id constructor reads a subset of the same settings and throws without
 * creating anything when the section is missing. Both reach the API through the lazily created
 * DirectaApi property.
 */
using System;
using System.Linq;
using Biomni.FrontOffice.Sdk.Services.Dapi;
using Biomni.FrontOffice.Sdk.Services.Dapi.Security;
using Biomni.FrontOffice.Sdk.Services.Dapi.Settings;
using System.Collections.Generic;

namespace AcceleratorServiceNowAdapter.BusinessObjects.Services
{
    public class FrontOfficeSettings
    {
        /// <summary>
        /// Backing field for the DirectaApi property; it stays null until the property is first
        /// read.
        /// </summary>
        private DirectaApi directaApi;

        public string SecurityToken { get; set; }
        public string LoggedInUserId { get; set; }
        public string LoggedInUserEmail { get; set; }
        public bool UseEmailAsId { get; set; }
        /// <summary>
        /// Allowed state codes, kept as strings split from a comma-separated setting; both
        /// constructors fall back to "1" through "7" when the setting is missing or empty.
        /// </summary>
        public string[] IncidentStates { get; set; }
        public string[] RequestStates { get; set; }
        public string CultureCode { get; set; }
        public string WebSiteRoot { get; set; }
        public string PunchInUrl { get; set; }
        public string UserSysId { get; set; }
        /// <summary>
        /// The AcceleratorServiceNowAdapter section; the REST and SOAP helpers read the ServiceNow
        /// endpoint and credentials from it.
        /// </summary>
        public IntegrationSection BaseSettings { get; set; }
        /// <summary>
        /// Set only by the user-id constructor; the token constructor keeps the full settings in a
        /// local variable instead.
        /// </summary>
        public IntegrationSettings AllSettings { get; set; }
        /// <summary>
        /// Message1 through Message10 are filled by name through reflection in the token
        /// constructor, so their names and count must stay in step with that loop.
        /// </summary>
        public string Message1 { get; set; }
        public string Message2 { get; set; }
        public string Message3 { get; set; }
        public string Message4 { get; set; }
        public string Message5 { get; set; }
        public string Message6 { get; set; }
        public string Message7 { get; set; }
        public string Message8 { get; set; }
        public string Message9 { get; set; }
        public string Message10 { get; set; }
        public string NewIncidentRequest { get; set; }
        public bool ShowRequests { get; set; }
        public bool ApplyStatesToDetailPanel { get; set; }
        /// <summary>
        /// Both suppression flags are set only by the token constructor, derived from the state
        /// lists.
        /// </summary>
        public bool SuppressClosedIncidents { get; set; }
        public bool SuppressClosedRequests { get; set; }
        public bool AllowClosedComments { get; set; }


        public FrontOfficeSettings(string securityToken)
        {
            SecurityToken = securityToken;

            // The token is checked before any secured property or setting is read.
            if (!DirectaApi.IsSecurityTokenValid(securityToken))
            {
                throw new ApplicationException("Security Token is invalid");
            }

            var securedProperties = DirectaApi.GetAllSecuredProperties(securityToken);

            LoggedInUserId = GetSecuredProperty(securedProperties, "UserID");
            CultureCode = GetSecuredProperty(securedProperties, "UserCulture");
            WebSiteRoot = GetSecuredProperty(securedProperties, "WebSiteRoot");
            // The email lookup is keyed by the UserID secured property read just above, so these
            // two steps must stay in this order.
            LoggedInUserEmail = DirectaApi.GetUser(LoggedInUserId).EmailAddress;

            var allSettings = DirectaApi.GetAllIntegrationSettingsForUser(LoggedInUserId);
            BaseSettings = allSettings.FindSection("AcceleratorServiceNowAdapter");
            // A missing section makes this call create the defaults and still fail; a later
            // construction finds the created section.
            if (BaseSettings == null)
            {
                CreateBaseIntegrationSettings();
                throw new ApplicationException("Please configure the integration settings");
            }
            // Boolean.Parse accepts only true or false, in any case, and throws otherwise; the
            // yes/no reference data stores exactly these strings.
            UseEmailAsId = Boolean.Parse(BaseSettings.FindSetting("UseEmailAddressAsId").Value);
            ShowRequests = Boolean.Parse(BaseSettings.FindSetting("ShowRequests").Value);
            ApplyStatesToDetailPanel = Boolean.Parse(BaseSettings.FindSetting("ApplyStatesToDetailPanel").Value);
            AllowClosedComments = Boolean.Parse(BaseSettings.FindSetting("AllowClosedComments").Value);
            NewIncidentRequest = BaseSettings.FindSetting("CreateRequestType").Value;

            // Entries are kept exactly as written, with no trimming, so "1, 7" yields "1" and "
            // 7".
            if (BaseSettings.FindSetting("IncidentStates") == null || BaseSettings.FindSetting("IncidentStates").Value == "")
            {
                IncidentStates = new string[] { "1", "2", "3", "4", "5", "6", "7" };
            }
            else
            {
                IncidentStates = BaseSettings.FindSetting("IncidentStates").Value.Split(',');
            }

            if (BaseSettings.FindSetting("RequestStates") == null || BaseSettings.FindSetting("RequestStates").Value == "")
            {
                RequestStates = new string[] { "1", "2", "3", "4", "5", "6", "7" };
            }
            else
            {
                RequestStates = BaseSettings.FindSetting("RequestStates").Value.Split(',');
            }

            PunchInUrl = BaseSettings.FindSetting("PunchInUrl").Value;
            UserSysId = BaseSettings.FindSetting("UserSysId").Value;

            // Messages come from a culture-specific section, for example
            // AcceleratorServiceNowAdapter_en-GB for culture code en-GB; without that section
            // every MessageN stays null.
            var messageSettings = allSettings.FindSection("AcceleratorServiceNowAdapter_" + CultureCode);
            if (messageSettings != null)
            {
                // i runs from 1 to 10; a message absent from the section leaves its property
                // untouched.
                for (int i = 1; i < 11; i++)
                {
                    var setting = messageSettings.FindSetting("Message" + i);
                    if (setting != null)
                    {
                        this.GetType().GetProperty("Message" + i).SetValue(this, setting.Value);
                    }
                }
            }

            // Applying any state suppression
            if (!IncidentStates.Contains("7"))
            {
                // For example, the fallback list 1 to 7 contains "7", so this flag stays false,
                // while "1,2,3" sets it.
                SuppressClosedIncidents = true;
            }

            // Missing any of the codes 2 to 5 suppresses closed requests: "1,2,3,4,5" keeps all
            // four and leaves the flag false, while "1,2" sets it.
            if (!RequestStates.Contains("2") || !RequestStates.Contains("3") || !RequestStates.Contains("4") || !RequestStates.Contains("5"))
            {
                SuppressClosedRequests = true;
            }
        }

        /// <summary>
        /// Unlike the token constructor, this one validates no token and creates no defaults.
        /// CultureCode, the messages, PunchInUrl, NewIncidentRequest and both suppression flags
        /// keep their default values.
        /// </summary>
        public FrontOfficeSettings(string userId, bool adapter = true)
        {
            AllSettings = DirectaApi.GetAllIntegrationSettingsForUser(userId);
            BaseSettings = AllSettings.FindSection("AcceleratorServiceNowAdapter");
            if (BaseSettings == null)
            {
                throw new ApplicationException("Integration Section AcceleratorServiceNowAdapter does not exist");
            }
            LoggedInUserEmail = DirectaApi.GetUser(userId).EmailAddress;
            UseEmailAsId = Boolean.Parse(BaseSettings.FindSetting("UseEmailAddressAsId").Value);
            ShowRequests = Boolean.Parse(BaseSettings.FindSetting("ShowRequests").Value);
            ApplyStatesToDetailPanel = Boolean.Parse(BaseSettings.FindSetting("ApplyStatesToDetailPanel").Value);
            UserSysId = BaseSettings.FindSetting("UserSysId").Value;
            AllowClosedComments = Boolean.Parse(BaseSettings.FindSetting("AllowClosedComments").Value);

            if (BaseSettings.FindSetting("IncidentStates") == null || BaseSettings.FindSetting("IncidentStates").Value == "")
            {
                IncidentStates = new string[] { "1", "2", "3", "4", "5", "6", "7" };
            }
            else
            {
                IncidentStates = BaseSettings.FindSetting("IncidentStates").Value.Split(',');
            }

            if (BaseSettings.FindSetting("RequestStates") == null || BaseSettings.FindSetting("RequestStates").Value == "")
            {
                RequestStates = new string[] { "1", "2", "3", "4", "5", "6", "7" };
            }
            else
            {
                RequestStates = BaseSettings.FindSetting("RequestStates").Value.Split(',');
            }
        }

        /// <summary>
        /// Created on first access through Dapi.Get and then reused for the life of this object.
        /// </summary>
        public DirectaApi DirectaApi
        {
            get
            {
                if (directaApi == null)
                {
                    directaApi = Dapi.Get();
                }

                return directaApi;
            }
        }

        /// <summary>
        /// Returns the value of the first property whose name matches exactly, with case taken into
        /// account.
        /// </summary>
        private string GetSecuredProperty(SecuredProperties properties, string name)
        {
            return properties.Properties.FirstOrDefault(i => i.Name == name).Value;
        }

        /// <summary>
        /// Seeds default settings for the base section and for the SNOWINC incident field mapping,
        /// saves them together, then reloads BaseSettings from the API.
        /// </summary>
        private void CreateBaseIntegrationSettings()
        {
            var newIntegrationSettings = new NewIntegrationSettingCollection();

            // ********** BASE SETTINGS **********
            
            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "ServiceNowEndpoint",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = @"https://<YourEndpointHere>.service-now.com"
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "ServiceNowUserId",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = @"frontoffice"
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "ServiceNowPassword",
                AllowClientOverride = true,
                Type = SettingType.String,
                Value = @"IntegrationPassword"
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "CreateRequestType",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = @"SNOWINC"
            });

            // One yes/no list is shared by the four flag settings; each item's Value is the string
            // that Boolean.Parse later reads.
            List<ReferenceData> yesNoItems = new List<ReferenceData>()
            {
                new ReferenceData() { Name = "No", Value = "false" },
		        new ReferenceData() { Name = "Yes", Value = "true" }
            };

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "UseEmailAddressAsId",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "false",
                ReferenceDataItems = yesNoItems
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "ShowRequests",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "false",
                ReferenceDataItems = yesNoItems
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "ApplyStatesToDetailPanel",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "true",
                ReferenceDataItems = yesNoItems
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "AllowClosedComments",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "true",
                ReferenceDataItems = yesNoItems
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "IncidentStates",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "1,2,3,4,5,6,7"
            });

            // The seeded request list is 1 to 5, unlike the constructors' 1 to 7 fallback, which
            // applies only when the setting is missing or empty.
            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "RequestStates",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "1,2,3,4,5"
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "PunchInUrl",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "See Install Guide"
            });
            
            // This is the only setting here given a UserOverride, set to RegularUser; its empty
            // default is read into UserSysId.
            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "AcceleratorServiceNowAdapter",
                SettingName = "UserSysId",
                AllowClientOverride = true,
                UserOverride = UserOverrideType.RegularUser,
                Type = SettingType.StringList,
                Value = ""
            });
        
            // ********** MAPPING SETTINGS **********

            //Incident
            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "ServiceNowIncidentMapping_SNOWINC",
                SettingName = "CATEGORY",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "category"
            });

            // The mapping section's SNOWINC suffix equals the seeded CreateRequestType value, and
            // each value is a lower-case incident field name such as impact.
            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "ServiceNowIncidentMapping_SNOWINC",
                SettingName = "IMPACT",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "impact"
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "ServiceNowIncidentMapping_SNOWINC",
                SettingName = "URGENCY",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "urgency"
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "ServiceNowIncidentMapping_SNOWINC",
                SettingName = "DESCRIPT",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "description"
            });

            newIntegrationSettings.Add(new NewIntegrationSetting()
            {
                SectionName = "ServiceNowIncidentMapping_SNOWINC",
                SettingName = "SHORTDESCR",
                AllowClientOverride = true,
                Type = SettingType.StringList,
                Value = "short_description"
            });

            // Every seeded setting, base and mapping alike, is saved in this single call.
            directaApi.CreateIntegrationSettings(newIntegrationSettings);

            // Reloads the section so that BaseSettings holds the newly created section instead of
            // the null found earlier.
            BaseSettings = DirectaApi.GetAllIntegrationSettingsForUser(LoggedInUserId).FindSection("AcceleratorServiceNowAdapter");
        }
    }
}
