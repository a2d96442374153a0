/*
 * Maps ServiceNow incident rows from IncidentProxy into Incident objects and creates new incidents
 * from front-office requests. GetIncident returns one record together with its activity comments.
 * IncidentList returns a user's incidents, which ListView merges with requests. Each method first
 * calls Dapi.Get() and builds FrontOfficeSettings for a user; those settings supply the ServiceNow
 * credentials and mapping sections. CreateIncident maps request fields to ServiceNow columns,
 * posts them as JSON, uploads file attachments and writes the new identifiers back onto the
 * request header.
 */
using Biomni.FrontOffice.Sdk.Services.Dapi;
using Biomni.FrontOffice.Sdk.Services.Dapi.Request.V5;
using Biomni.FrontOffice.Sdk.Services.Dapi.Settings;
using AcceleratorServiceNowAdapter.BusinessObjects.ServiceNowAttachmentProxy;
using AcceleratorServiceNowAdapter.BusinessObjects.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public class Incident
    {
        public string Id { get; set; }
        public string SystemId { get; set; }
        public string CloseNotes { get; set; }
        public string Priority { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        /// <summary>
        /// Holds a shortened description for list display: 50 characters for a single record or
        /// ticket list, 25 for the detail list.
        /// </summary>
        public string TruncatedDescription { get; set; }
        /// <summary>
        /// Holds the raw ServiceNow state code as a string. It falls back to "1" when empty, so
        /// IncidentList can always int.Parse it.
        /// </summary>
        public string Status { get; set; }
        public DateTime OpenedDate { get; set; }
        public DateTime? ClosedDate { get; set; }
        public DateTime? DueBy { get; set; }
        public DateTime? LastUpdate { get; set; }
        public string LastUpdatedBy { get; set; }
        public List<Comment> Comments { get; set; }
        /// <summary>
        /// Only GetIncident sets this; IncidentList leaves it at the default, which is incident.
        /// </summary>
        public ListView.RecordType RecordType { get; set; }
        /// <summary>
        /// Returns null when ServiceNow finds no row for the sys_id; otherwise only the first row
        /// is used.
        /// </summary>
        public static Incident GetIncident(string userId, string sysId)
        {
            Dapi.Get();
            FrontOfficeSettings settings = new FrontOfficeSettings(userId, true);
            var incidentResults = IncidentProxy.GetIncident(settings, sysId);
            Incident incident = null;
            if (incidentResults != null && incidentResults.result != null && incidentResults.result.Count > 0)
            {
                var result = incidentResults.result[0];
                // Close notes become "" rather than null. opened_at must be parseable, while the
                // other dates stay null when empty.
                incident = new Incident
                {
                    Id = result.number,
                    SystemId = result.sys_id,
                    Priority = result.priority,
                    LongDescription = result.description,
                    ShortDescription = result.short_description,
                    Status = string.IsNullOrEmpty(result.state) == true ? "1" : result.state,
                    CloseNotes = result.close_notes == null ? "" : result.close_notes,
                    OpenedDate = DateTime.Parse(result.opened_at),
                    ClosedDate = !string.IsNullOrEmpty(result.closed_at) ? DateTime.Parse(result.closed_at) : (DateTime?)null,
                    DueBy = !string.IsNullOrEmpty(result.due_date) ? DateTime.Parse(result.due_date) : (DateTime?)null,
                    LastUpdate = !string.IsNullOrEmpty(result.sys_updated_on) ? DateTime.Parse(result.sys_updated_on) : (DateTime?)null,
                    LastUpdatedBy = result.sys_updated_by,
                    RecordType = ListView.RecordType.incident
                };
                // Prefers the short description and uses the long description only when the short
                // one is empty.
                if (result.short_description.Length > 0)
                    incident.TruncatedDescription = Helper.GetDescription(result.short_description, 50);
                else
                    incident.TruncatedDescription = Helper.GetDescription(result.description, 50);
                // Comments stays null when the activity call returns no result list.
                var activityRecords = ActivityRecordProxy.GetActivityRecords(settings, sysId);
                // Comments written by the integration account (the ServiceNowUserId setting) are
                // credited to the requesting userId, so the user sees their own comments as
                // theirs.
                if (activityRecords.result != null)
                    incident.Comments = activityRecords.result.Select(record => new Comment
                    {
                        CommentBy = record.sys_created_by == settings.BaseSettings.FindSetting("ServiceNowUserId").Value ? userId : record.sys_created_by,
                        CommentDate = DateTime.Parse(record.sys_created_on),
                        CommentText = record.value
                    }).ToList();
            }
            return incident;
        }

        /// <summary>
        /// Filter "O" keeps open incidents, "C" keeps closed ones, and "" keeps all; the filter is
        /// ignored when isTicketList is true.
        /// </summary>
        public static List<Incident> IncidentList(string userId, bool isTicketList, string filter = "")
        {
            Dapi.Get();
            FrontOfficeSettings settings = new FrontOfficeSettings(userId, true);
            var incidents = new List<Incident>();

            // Translates the front-office user id into the ServiceNow user sys_id used to query
            // incidents.
            var userSysId = UserProxy.GetUser(settings, userId);

            var incidentResults = IncidentProxy.GetIncidents(settings, userSysId, isTicketList);
            if (incidentResults.result != null)
            {
                //Mapping
                foreach (var result in incidentResults.result)
                {
                    var incident = new Incident
                    {
                        Id = result.number,
                        SystemId = result.sys_id,
                        Priority = result.priority,
                        LongDescription = result.description,
                        ShortDescription = result.short_description,
                        Status = string.IsNullOrEmpty(result.state) == true ? "1" : result.state,
                        OpenedDate = DateTime.Parse(result.opened_at),
                        ClosedDate = !string.IsNullOrEmpty(result.closed_at) ? DateTime.Parse(result.closed_at) : (DateTime?)null,
                        DueBy = !string.IsNullOrEmpty(result.due_date) ? DateTime.Parse(result.due_date) : (DateTime?)null,
                        LastUpdate = !string.IsNullOrEmpty(result.sys_updated_on) ? DateTime.Parse(result.sys_updated_on) : (DateTime?)null,
                        LastUpdatedBy = result.sys_updated_by
                    };
                    // Both ticket list and detail list fall back to the long description when the
                    // short one is null or empty.
                    if (result.short_description != null && result.short_description.Length > 0)
                        incident.TruncatedDescription = Helper.GetDescription(result.short_description, isTicketList ? 50 : 25);
                    else
                        incident.TruncatedDescription = Helper.GetDescription(result.description, isTicketList ? 50 : 25);
                    // Ticket lists are returned unfiltered.
                    if (isTicketList)
                    {
                        incidents.Add(incident);
                    }
                    else
                    {
                        // Treats state 7 as closed. State "6" passes "O", "7" passes "C", and any
                        // filter other than "O", "C" or "" keeps nothing.
                        if (filter == "O" && int.Parse(incident.Status) < 7)
                        {
                            incidents.Add(incident);
                        }
                        if (filter == "C" && int.Parse(incident.Status) == 7)
                        {
                            incidents.Add(incident);
                        }
                        if (string.IsNullOrEmpty(filter))
                        {
                            incidents.Add(incident);
                        }
                    }
                }
            }
            return incidents.ToList();
        }

        /// <summary>
        /// Must run before AddComment or any lookup by sys_id, because it is what stores SNOWSYSID
        /// on the request.
        /// </summary>
        public static void CreateIncident(Int32 requestId, int? workflowId)
        {

            var api = Dapi.Get();
            var request = api.GetRequestV5(requestId);
            FrontOfficeSettings settings = new FrontOfficeSettings(request.RequestedBy.Id, true);
            //Retrieve Mapping Settings
            string mappingTemplate = string.Format("ServiceNowIncidentMapping_{0}", request.RequestType.Code);

            // The section is named after the request type code, so a type "HW" needs
            // "ServiceNowIncidentMapping_HW". Without that section the request cannot be mapped
            // and an ApplicationException is thrown.
            IntegrationSection integrationSection = settings.AllSettings.FindSection(mappingTemplate);
            if (integrationSection == null)
            {
                throw new ApplicationException(string.Format("Integration Section {0} does not exist", mappingTemplate));
            }

            //Get Fields that can be Mapped
            var singleFields = request.Fields.OfType<SingleValueField>();
            var userFields = request.Fields.OfType<UserField>();

            //Initialize Map
            var incidentMap = new Dictionary<string, string> { { "caller_id", UserProxy.GetUser(new FrontOfficeSettings(request.RequestedFor.Id, true), request.RequestedFor.Id) } };

            // Each section entry maps a front-office field code (Name) to a ServiceNow column
            // (Value). Dictionary.Add throws if two entries target the same column, or if an entry
            // targets caller_id, which is already set.
            foreach (var mapping in integrationSection)
            {
                foreach (var singleField in singleFields)
                {
                    if (singleField.Code == mapping.Name)
                    {
                        // File-upload fields are skipped here because they are sent as attachments
                        // after the incident exists.
                        if (singleField.FieldType != FieldType.FileUpload)
                            incidentMap.Add(mapping.Value, singleField.Value);
                    }
                }

                foreach (var userField in userFields)
                {
                    if (userField.Code == mapping.Name)
                    {
                        incidentMap.Add(mapping.Value, userField.User.Id);
                    }
                }
            }

            //Create Incident
            var incident = IncidentProxy.CreateIncident(settings, new JavaScriptSerializer().Serialize(incidentMap));

            // Attachments can only be linked once the new incident's sys_id is known, which is why
            // they are uploaded after creation.
            if (singleFields.Any(f => f.FieldType == FieldType.FileUpload))
            {
                ServiceNowSoapClient client = Endpoint.getAttachmentEndpoint(settings.BaseSettings);
                foreach (var field in singleFields)
                {
                    if (field.FieldType == FieldType.FileUpload && string.IsNullOrEmpty(field.Value) == false)
                    {
                        var attachmentId = Int32.Parse(field.Value);
                        api.GetAttachmentData(attachmentId);
                        string filename = api.GetAttachmentName(attachmentId) + ":" + "binary/octet-stream";
                        insert insert = new insert();
                        insert.agent = "AttachmentCreator";
                        insert.topic = "AttachmentCreator";
                        insert.name = filename;
                        insert.source = string.Format("incident:{0}", incident.sys_id);
                        insert.payload = Convert.ToBase64String(api.GetAttachmentData(attachmentId));
                        client.insert(insert);
                    }
                }
            }

            //Store new values
            api.SetRequestHeaderFieldValue(requestId, "SNOWINCID", incident.number);
            // SNOWSYSID is the value Comment.AddComment later reads to find this incident.
            api.SetRequestHeaderFieldValue(requestId, "SNOWSYSID", incident.sys_id);
            // A null workflowId is stored as an empty string, since Nullable<int>.ToString returns
            // "" when it has no value.
            api.SetRequestHeaderFieldValue(requestId, "WORKFLOWID", workflowId.ToString());
        }
    }
}
