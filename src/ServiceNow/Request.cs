/*
 * Builds the adapter's Request view model from ServiceNow request rows fetched through
 * RequestProxy. GetRequest loads one record by sys_id and attaches its activity records as
 * Comments. RequestList resolves the user's sys_id through UserProxy, loads the list and filters
 * it by status. Both start with Dapi.Get() and a FrontOfficeSettings for the user, default an
 * empty state to 1 and parse date strings with DateTime.Parse. TruncatedDescription comes from the
 * short description, or from the long one when the short one is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using AcceleratorServiceNowAdapter.BusinessObjects.Services;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    /// <summary>
    /// Plain data holder whose values are set by the two static factories below.
    /// </summary>
    public class Request
    {
        /// <summary>
        /// Holds the ServiceNow number field, not the sys_id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// get from 'sys_id' in the ServiceNow Incident-JSON-Response. This id is required to fetch the Incident details in 'Incident.cs'.
        /// </summary>
        public string SystemId { get; set; }

        /// <summary>
        /// GetRequest sets this and turns a missing value into an empty string; RequestList does
        /// not set it, so list items keep null.
        /// </summary>
        public string CloseNotes { get; set; }

        public string Priority { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }

        /// <summary>
        /// Max 50 charactors.  Calculated from short description, or long description if short description is blank
        /// </summary>
        public string TruncatedDescription { get; set; }

        /// <summary>
        /// Get the status from the response elemnet "State"
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// Get the status description from the response elemnet "request_state"
        /// </summary>
        public string StatusDescription { get; set; }


        /// <summary>
        /// Non-nullable: opened_at is parsed without a check, so a missing or unparseable value
        /// throws while the Request is being built.
        /// </summary>
        public DateTime OpenedDate { get; set; }
        /// <summary>
        /// Null when the source field is null or empty, otherwise DateTime.Parse of it; the same
        /// rule holds for DueBy and LastUpdate.
        /// </summary>
        public DateTime? ClosedDate { get; set; }
        public DateTime? DueBy { get; set; }
        public DateTime? LastUpdate { get; set; }
        public string LastUpdatedBy { get; set; }

        /// <summary>
        /// Get from Activity Record
        /// </summary>
        public List<Comment> Comments { get; set; }
        /// <summary>
        /// Used to reference the deleting function
        /// </summary>
        public ListView.RecordType RecordType { get; set; }


        /// <summary>
        /// Get the request detail
        /// </summary>
        /// <param name="userId">The id of the requester (or caller)</param>
        /// <param name="sysId">The identifying number of the request (or incident) ((use 'SystemId' from the incident list to call this function))</param>
        public static Request GetRequest(string userId, string sysId)
        {
            // Called before the settings are built; RequestList does the same.
            Dapi.Get();
            var settings = new FrontOfficeSettings(userId, true);
            // get request detail
            RequestProxy.RequestResults reqResults = RequestProxy.GetRequest(settings, sysId);
            // Stays null, and is returned as null, when the lookup yields no rows.
            Request req = null;
            if (reqResults != null && reqResults.result != null && reqResults.result.Count > 0)
            {
                // Only the first row is used, since the lookup is by sys_id.
                var reqResult = reqResults.result[0];
                //http://docs.servicenow.com/Fuji/Helsinki/ITSM/service-desk/concept/c_IncidentStateValues.html
                req = new Request
                {
                    Id = reqResult.number,
                    SystemId = reqResult.sys_id,
                    Priority = reqResult.priority,
                    LongDescription = reqResult.description,
                    ShortDescription = reqResult.short_description,
                    Status = string.IsNullOrEmpty(reqResult.state) ? "1" : reqResult.state,
                    StatusDescription = reqResult.request_state,
                    CloseNotes = (reqResult.close_notes == null ? "" : reqResult.close_notes),
                    OpenedDate = DateTime.Parse(reqResult.opened_at),
                    ClosedDate = (!String.IsNullOrEmpty(reqResult.closed_at) ? DateTime.Parse(reqResult.closed_at) : (DateTime?)null),
                    DueBy = (!String.IsNullOrEmpty(reqResult.due_date) ? DateTime.Parse(reqResult.due_date) : (DateTime?)null),
                    LastUpdate = (!String.IsNullOrEmpty(reqResult.sys_updated_on) ? DateTime.Parse(reqResult.sys_updated_on) : (DateTime?)null),
                    LastUpdatedBy = reqResult.sys_updated_by,
                    RecordType = ListView.RecordType.request
                };

                // The detail view truncates to 50 characters, whichever description is used.
                if (reqResult.short_description != null && reqResult.short_description.Length > 0)
                {
                    req.TruncatedDescription = Helper.GetDescription(reqResult.short_description, 50);
                }
                else
                {
                    req.TruncatedDescription = Helper.GetDescription(reqResult.description, 50);
                }

                // get comments/activity recordset for request
                ActivityRecordProxy.ActivityRecordResults activityRecords = ActivityRecordProxy.GetActivityRecords(settings, sysId);
                // Without activity rows, Comments stays null rather than empty.
                if (activityRecords.result != null)
                {
                    // Comments created by the account named in the ServiceNowUserId setting are
                    // credited to the calling userId instead; other creators are kept as they are.
                    // Each sys_created_on is parsed with DateTime.Parse.
                    req.Comments = activityRecords.result.Select(record =>
                                            new Comment
                                            {
                                                CommentBy = (record.sys_created_by == settings.BaseSettings.FindSetting("ServiceNowUserId").Value ? userId : record.sys_created_by),
                                                CommentDate = DateTime.Parse(record.sys_created_on),
                                                CommentText = record.value
                                            }).ToList();
                }

            }

            return req;
        }

        public static List<Request> RequestList(string userId, bool isTicketList, string filter = "")
        {
            Dapi.Get();
            var settings = new FrontOfficeSettings(userId, true);

            // setup output
            List<Request> reqs = new List<Request>();

            // Resolves the caller's sys_id from the settings or by a sys_user query. That query
            // throws when the user is not found, so no empty list is returned in that case.
            var userSysId = UserProxy.GetUser(settings, userId);
            // get request list results
            RequestProxy.RequestResults reqResults = RequestProxy.GetRequests(settings, userSysId, isTicketList);

            // A reply without a result array yields an empty list.
            if (reqResults.result != null)
            {
                foreach (var reqResult in reqResults.result)
                {
                    //http://docs.servicenow.com/Fuji/Helsinki/ITSM/service-desk/concept/c_IncidentStateValues.html
                    var req = new Request
                    {
                        Id = reqResult.number,
                        SystemId = reqResult.sys_id,
                        Priority = reqResult.priority,
                        LongDescription = reqResult.description,
                        ShortDescription = reqResult.short_description,
                        Status = string.IsNullOrEmpty(reqResult.state) ? "1" : reqResult.state,
                        StatusDescription = reqResult.request_state,
                        OpenedDate = DateTime.Parse(reqResult.opened_at),
                        ClosedDate = (!String.IsNullOrEmpty(reqResult.closed_at) ? DateTime.Parse(reqResult.closed_at) : (DateTime?)null),
                        DueBy = (!String.IsNullOrEmpty(reqResult.due_date) ? DateTime.Parse(reqResult.due_date) : (DateTime?)null),
                        LastUpdate = (!String.IsNullOrEmpty(reqResult.sys_updated_on) ? DateTime.Parse(reqResult.sys_updated_on) : (DateTime?)null),
                        LastUpdatedBy = reqResult.sys_updated_by
                    };

                    // List rows are truncated to 50 characters for the ticket list and 25
                    // otherwise.
                    if (reqResult.short_description != null && reqResult.short_description.Length > 0)
                    {
                        req.TruncatedDescription = Helper.GetDescription(reqResult.short_description, isTicketList ? 50 : 25);
                    }
                    else
                    {
                        req.TruncatedDescription = Helper.GetDescription(reqResult.description, isTicketList ? 50 : 25);
                    }



                    // In ticket-list mode, filter is ignored and every returned row is kept.
                    if (isTicketList) // always show all open tickets
                    {
                        // add server closed ticket may still return even the state not in States settings
                        // solve the problem
                        reqs.Add(req);
                    }
                    else
                    {
                        // apply the status filter
                        if (filter == "O" && Int32.Parse(req.Status) == 1)
                        {
                            reqs.Add(req);
                        }
                        // C keeps any status above 1, so with filter C a row in state 3 is kept
                        // and one in state 1 is dropped. Because filter can equal at most one of
                        // O, C or empty, each row is added at most once. Int32.Parse throws if
                        // Status is not an integer; empty states were already defaulted to 1.
                        if (filter == "C" && Int32.Parse(req.Status) > 1)
                        {
                            reqs.Add(req);
                        }
                        // A null or empty filter keeps every row; any filter other than O, C or
                        // empty keeps none.
                        if (string.IsNullOrEmpty(filter))
                        {
                            reqs.Add(req);
                        }
                    }

                }
            }


            // ToList copies the list, so the caller gets a new instance.
            return reqs.ToList();
        }
    }
}
