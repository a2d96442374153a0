// A stand-in for the portal's SDK, not the SDK itself: it keeps its data in one JSON file, the
// path that the DapiUrl app setting gives (relative to the application's base folder).
using Biomni.FrontOffice.Sdk.Services.Dapi.Request.V5;
using Biomni.FrontOffice.Sdk.Services.Dapi.Security;
using Biomni.FrontOffice.Sdk.Services.Dapi.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;

namespace Biomni.FrontOffice.Sdk.Services.Dapi
{
    public class User
    {
        public string Id { get; set; }
        public string EmailAddress { get; set; }
    }

    public class DirectaApi
    {
        private readonly string dataFile;

        private DirectaApi(string url)
        {
            dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, url);
        }

        public static DirectaApi CreateUsingBasicAuthentication(string url, string user, string password)
        {
            return new DirectaApi(url);
        }

        public static DirectaApi CreateUsingAnonymousAuthentication(string url)
        {
            return new DirectaApi(url);
        }

        public bool IsSecurityTokenValid(string securityToken)
        {
            return securityToken != null && Load().SecurityTokens.ContainsKey(securityToken);
        }

        public SecuredProperties GetAllSecuredProperties(string securityToken)
        {
            return new SecuredProperties
            {
                Properties = Load().SecurityTokens[securityToken].Select(p => new SecuredProperty { Name = p.Key, Value = p.Value }).ToList()
            };
        }

        public User GetUser(string userId)
        {
            return FindUser(Load(), userId);
        }

        /// <summary>
        /// The shared sections, with the user's own values over them.
        /// </summary>
        public IntegrationSettings GetAllIntegrationSettingsForUser(string userId)
        {
            var data = Load();
            var sections = data.Settings.ToDictionary(s => s.Key, s => new Dictionary<string, string>(s.Value));
            Dictionary<string, Dictionary<string, string>> own;
            if (data.UserSettings.TryGetValue(userId, out own))
            {
                foreach (var section in own)
                {
                    foreach (var setting in section.Value)
                    {
                        GetOrAdd(sections, section.Key)[setting.Key] = setting.Value;
                    }
                }
            }

            var settings = new IntegrationSettings();
            foreach (var section in sections)
            {
                var integrationSection = new IntegrationSection { Name = section.Key };
                integrationSection.AddRange(section.Value.Select(s => new IntegrationSetting { Name = s.Key, Value = s.Value }));
                settings.Add(integrationSection);
            }
            return settings;
        }

        public void CreateIntegrationSettings(NewIntegrationSettingCollection newSettings)
        {
            var data = Load();
            foreach (var setting in newSettings)
            {
                GetOrAdd(data.Settings, setting.SectionName)[setting.SettingName] = setting.Value;
            }
            Save(data);
        }

        public void SetIntegrationSettingValueForUser(string sectionName, string settingName, string userId, string value)
        {
            var data = Load();
            GetOrAdd(GetOrAdd(data.UserSettings, userId), sectionName)[settingName] = value;
            Save(data);
        }

        public RequestV5 GetRequestV5(int requestId)
        {
            var data = Load();
            var request = FindRequest(data, requestId);
            return new RequestV5
            {
                RequestedBy = FindUser(data, request.RequestedBy),
                RequestedFor = FindUser(data, request.RequestedFor),
                RequestType = new RequestType { Code = request.RequestType },
                Fields = request.Fields.Select(f => f.FieldType == FieldType.User
                    ? (Field)new UserField { Code = f.Code, FieldType = f.FieldType, User = FindUser(data, f.Value) }
                    : new SingleValueField { Code = f.Code, FieldType = f.FieldType, Value = f.Value }).ToList()
            };
        }

        public void SetRequestHeaderFieldValue(int requestId, string fieldCode, string value)
        {
            var data = Load();
            FindRequest(data, requestId).HeaderFields[fieldCode] = value;
            Save(data);
        }

        public byte[] GetAttachmentData(int attachmentId)
        {
            return Convert.FromBase64String(FindAttachment(attachmentId).Data);
        }

        public string GetAttachmentName(int attachmentId)
        {
            return FindAttachment(attachmentId).Name;
        }

        private static User FindUser(PortalData data, string userId)
        {
            return new User { Id = userId, EmailAddress = data.Users[userId] };
        }

        private static T GetOrAdd<T>(Dictionary<string, T> dictionary, string key) where T : new()
        {
            if (!dictionary.ContainsKey(key))
            {
                dictionary[key] = new T();
            }
            return dictionary[key];
        }

        private static StoredRequest FindRequest(PortalData data, int requestId)
        {
            var request = data.Requests.FirstOrDefault(r => r.Id == requestId);
            if (request == null)
            {
                throw new ApplicationException(string.Format("Request {0} does not exist", requestId));
            }
            return request;
        }

        private StoredAttachment FindAttachment(int attachmentId)
        {
            var attachment = Load().Attachments.FirstOrDefault(a => a.Id == attachmentId);
            if (attachment == null)
            {
                throw new ApplicationException(string.Format("Attachment {0} does not exist", attachmentId));
            }
            return attachment;
        }

        private PortalData Load()
        {
            return new JavaScriptSerializer().Deserialize<PortalData>(File.ReadAllText(dataFile));
        }

        private void Save(PortalData data)
        {
            File.WriteAllText(dataFile, new JavaScriptSerializer().Serialize(data));
        }
    }

    /// <summary>
    /// The data file: users by id with their e-mail addresses, security tokens with their secured
    /// properties, shared settings by section, each user's own setting values, requests and attachments.
    /// </summary>
    public class PortalData
    {
        public Dictionary<string, string> Users { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, Dictionary<string, string>> SecurityTokens { get; set; } = new Dictionary<string, Dictionary<string, string>>();
        public Dictionary<string, Dictionary<string, string>> Settings { get; set; } = new Dictionary<string, Dictionary<string, string>>();
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> UserSettings { get; set; } = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
        public List<StoredRequest> Requests { get; set; } = new List<StoredRequest>();
        public List<StoredAttachment> Attachments { get; set; } = new List<StoredAttachment>();
    }

    public class StoredRequest
    {
        public int Id { get; set; }
        public string RequestedBy { get; set; }
        public string RequestedFor { get; set; }
        public string RequestType { get; set; }
        /// <summary>
        /// A user field's value is the user's id.
        /// </summary>
        public List<StoredField> Fields { get; set; } = new List<StoredField>();
        public Dictionary<string, string> HeaderFields { get; set; } = new Dictionary<string, string>();
    }

    public class StoredField
    {
        public string Code { get; set; }
        public FieldType FieldType { get; set; }
        public string Value { get; set; }
    }

    public class StoredAttachment
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Base64.
        /// </summary>
        public string Data { get; set; }
    }
}
