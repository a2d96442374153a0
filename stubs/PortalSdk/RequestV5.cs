// A stand-in for the portal's SDK, not the SDK itself: a portal request as version 5 of the API gives it.
using System.Collections.Generic;

namespace Biomni.FrontOffice.Sdk.Services.Dapi.Request.V5
{
    public enum FieldType
    {
        Text,
        User,
        FileUpload
    }

    public class Field
    {
        public string Code { get; set; }
        public FieldType FieldType { get; set; }
    }

    public class SingleValueField : Field
    {
        /// <summary>
        /// For a file-upload field, the attachment's id.
        /// </summary>
        public string Value { get; set; }
    }

    public class UserField : Field
    {
        public User User { get; set; }
    }

    public class RequestType
    {
        public string Code { get; set; }
    }

    public class RequestV5
    {
        public User RequestedBy { get; set; }
        public User RequestedFor { get; set; }
        public RequestType RequestType { get; set; }
        public List<Field> Fields { get; set; }
    }
}
