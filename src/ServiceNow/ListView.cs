/*
 * Merges a user's incidents and, when settings.ShowRequests is true, their requests into one
 * summary list sorted by opened date, newest first. The filter chooses both the type and the
 * state: "" means everything; "O"/"C" mean open/closed of both types; "OI"/"CI" mean incidents
 * only; "OR"/"CR" mean requests only. The type letter is stripped before the filter is passed on.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow
{
    public class ListView
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public DateTime OpenedDate { get; set; }
        public DateTime LastUpdate { get; set; }
        public string Status { get; set; }
        public string SystemId { get; set; }
        public RecordType IncidentOrRequest { get; set; }
        /// <summary>
        /// The member names double as ServiceNow table names: Comment parses them from SNOWIORR and
        /// uses them in attachment sources.
        /// </summary>
        public enum RecordType
        {
            incident,
            request
        }
        public static List<ListView> GetListView(string userId, bool isTicketList, string filter = "")
        {
            Dapi.Get();
            FrontOfficeSettings settings = new FrontOfficeSettings(userId, true);
            var list = new List<ListView>();
            if (filter == "" || filter == "O" || filter == "C" || filter == "OI" || filter == "CI")
            {
                // "CI" becomes "C" here. "OR" fails the check above, so it never reaches
                // incidents.
                foreach (var incident in Incident.IncidentList(userId, isTicketList, filter.Replace("I", "")))
                {
                    // LastUpdate.Value throws InvalidOperationException when the incident had no
                    // sys_updated_on.
                    list.Add(new ListView
                    {
                        OpenedDate = incident.OpenedDate,
                        LastUpdate = incident.LastUpdate.Value,
                        Description = incident.TruncatedDescription,
                        Id = incident.Id,
                        Status = incident.Status,
                        SystemId = incident.SystemId,
                        IncidentOrRequest = RecordType.incident
                    });
                }
            }
            if (settings.ShowRequests)
            {
                if (filter == "" || filter == "O" || filter == "C" || filter == "OR" || filter == "CR")
                {
                    foreach (var request in Request.RequestList(userId, isTicketList, filter.Replace("R", "")))
                    {
                        // Requests show StatusDescription, whereas incidents show the raw state
                        // code.
                        list.Add(new ListView
                        {
                            OpenedDate = request.OpenedDate,
                            LastUpdate = request.LastUpdate.Value,
                            Description = request.TruncatedDescription,
                            Id = request.Id,
                            Status = request.StatusDescription,
                            SystemId = request.SystemId,
                            IncidentOrRequest = RecordType.request
                        });
                    }
                }
            }
            if (isTicketList)
            {
                // The ticket list keeps only the six most recently opened items across both types.
                return list.OrderByDescending(i => i.OpenedDate).Take(6).ToList();
            }
            else
            {
                return list.OrderByDescending(i => i.OpenedDate).ToList();
            }
        }
    }
}
