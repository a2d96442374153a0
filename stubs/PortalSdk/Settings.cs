// A stand-in for the portal's SDK, not the SDK itself: the integration settings types.
using System.Collections.Generic;
using System.Linq;

namespace Biomni.FrontOffice.Sdk.Services.Dapi.Settings
{
    public class IntegrationSetting
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class IntegrationSection : List<IntegrationSetting>
    {
        public string Name { get; set; }

        public IntegrationSetting FindSetting(string name)
        {
            return this.FirstOrDefault(s => s.Name == name);
        }
    }

    public class IntegrationSettings : List<IntegrationSection>
    {
        public IntegrationSection FindSection(string name)
        {
            return this.FirstOrDefault(s => s.Name == name);
        }
    }

    public enum SettingType
    {
        String,
        StringList
    }

    public enum UserOverrideType
    {
        None,
        RegularUser
    }

    public class ReferenceData
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class NewIntegrationSetting
    {
        public string SectionName { get; set; }
        public string SettingName { get; set; }
        public bool AllowClientOverride { get; set; }
        public UserOverrideType UserOverride { get; set; }
        public SettingType Type { get; set; }
        public string Value { get; set; }
        public List<ReferenceData> ReferenceDataItems { get; set; }
    }

    public class NewIntegrationSettingCollection : List<NewIntegrationSetting>
    {
    }
}
