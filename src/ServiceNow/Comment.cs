/*
 * Posts a front-office request's comment to a ServiceNow record as an activity record, then
 * uploads every non-empty file-upload field to that record through the SOAP attachment endpoint.
 * The record type and sys_id are read from the request's own SNOWIORR and SNOWSYSID fields.
 * Comment instances also carry a single comment's date, text and author, which Incident builds
 * from activity records.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy;
using AcceleratorServiceNowAdapter.BusinessObjects.Services;
using Biomni.FrontOffice.Sdk.Services.Dapi;
using Biomni.FrontOffice.Sdk.Services.Dapi.Request.V5;
using System;
using System.Linq;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public class Comment
    {
        public DateTime CommentDate { get; set; }
        public string CommentText { get; set; }
        public string CommentBy { get; set; }

        public static void AddComment(int requestId)
        {
            var api = Dapi.Get();
            var request = api.GetRequestV5(requestId);
            FrontOfficeSettings settings = new FrontOfficeSettings(request.RequestedBy.Id, true);
            //Get Fields that can be Mapped
            var singleFields = request.Fields.OfType<SingleValueField>();
            // Enum.Parse is case-sensitive, so SNOWIORR must hold exactly "incident" or "request".
            // If the field is absent, FirstOrDefault returns null and reading .Value throws.
            var recordType = (ListView.RecordType)Enum.Parse(typeof(ListView.RecordType), singleFields.FirstOrDefault(f => f.Code == "SNOWIORR").Value);
            var snowSysId = singleFields.FirstOrDefault(f => f.Code == "SNOWSYSID").Value;
            ActivityRecordProxy.CreateActivityRecord(settings, snowSysId, singleFields.FirstOrDefault(f => f.Code == "SNOWCOMNT").Value, recordType.ToString());
            //Add Attachments
            if (singleFields.Any(f => f.FieldType == FieldType.FileUpload))
            {
                ServiceNowSoapClient client = Endpoint.getAttachmentEndpoint(settings.BaseSettings);
                foreach (var field in singleFields)
                {
                    if (field.FieldType == FieldType.FileUpload && string.IsNullOrEmpty(field.Value) == false)
                    {
                        // The value of a file-upload field is the front-office attachment id and
                        // must parse as an int.
                        var attachmentId = Int32.Parse(field.Value);
                        api.GetAttachmentData(attachmentId);
                        // A file named "log.txt" is sent as "log.txt:binary/octet-stream".
                        string filename = api.GetAttachmentName(attachmentId) + ":" + "binary/octet-stream";
                        insert insert = new insert();
                        insert.agent = "AttachmentCreator";
                        insert.topic = "AttachmentCreator";
                        insert.name = filename;
                        // An incident gives "incident:<sysId>" and a request gives
                        // "sc_request:<sysId>". This prefix names the ServiceNow table that the
                        // attachment is linked to.
                        insert.source = recordType == ListView.RecordType.incident ? string.Format("{0}:{1}", recordType, snowSysId) : string.Format("sc_{0}:{1}", recordType, snowSysId);
                        insert.payload = Convert.ToBase64String(api.GetAttachmentData(attachmentId));
                        client.insert(insert);
                    }
                }
            }
        }
    }    
}
