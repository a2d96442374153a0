// A stand-in for the portal's SDK, not the SDK itself: a security token's secured properties.
using System.Collections.Generic;

namespace Biomni.FrontOffice.Sdk.Services.Dapi.Security
{
    public class SecuredProperty
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class SecuredProperties
    {
        public List<SecuredProperty> Properties { get; set; }
    }
}
