/*
 * Checks that GetIncident and GetRequest turn seeded ServiceNow records and their journal comments
 * into detail objects. One incident and one request are seeded, each with two comments, plus a
 * journal entry on another record that must not show up. Comments are expected newest first. A
 * comment written by the account is expected to read as written by the user.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow;
using System;
using System.Linq;
using Xunit;

namespace AcceleratorServiceNowAdapter.Tests
{
    /// <summary>
    /// An incident's and a request's detail with its comments.
    /// </summary>
    public class DetailTests : Harness
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this seed is laid down afresh before each
        /// one.
        /// </summary>
        public DetailTests()
        {
            Ticket("incident", "INC0000001", "", 1, "A short description that runs well past fifty characters");
            Ticket("sc_request", "REQ0000001", "2", 2);
            foreach (var id in new[] { "sys-INC0000001", "sys-REQ0000001" })
            {
                Add("sys_journal_field", "element_id", id, "element", "comments", "value", "first", "sys_created_on", "2026-01-05 08:00:00", "sys_created_by", "agent");
                Add("sys_journal_field", "element_id", id, "element", "comments", "value", "second", "sys_created_on", "2026-01-06 08:00:00", "sys_created_by", Account);
            }
            Add("sys_journal_field", "element_id", "sys-other", "value", "elsewhere", "sys_created_on", "2026-01-07 08:00:00");
        }

        [Fact]
        public void IncidentDetailWithCommentsNewestFirst()
        {
            Start();

            var incident = Incident.GetIncident(User, "sys-INC0000001");

            Assert.Equal("INC0000001", incident.Id);
            Assert.Equal("1", incident.Status);
            Assert.Equal("long INC0000001", incident.LongDescription);
            // The short description is cut to its first 50 characters, ending at "char", and "..."
            // is added.
            Assert.Equal("A short description that runs well past fifty char...", incident.TruncatedDescription);
            Assert.Equal(new DateTime(2026, 1, 1, 9, 0, 0), incident.OpenedDate);
            Assert.Null(incident.ClosedDate);
            Assert.Equal(ListView.RecordType.incident, incident.RecordType);
            Assert.Equal(new[] { "second", "first" }, incident.Comments.Select(c => c.CommentText));
            // The "second" comment was created by Account yet is expected to read as User, while
            // "first" keeps its author "agent".
            Assert.Equal(new[] { User, "agent" }, incident.Comments.Select(c => c.CommentBy));
        }

        [Fact]
        public void RequestDetailWithCommentsNewestFirst()
        {
            Start();

            var request = Request.GetRequest(User, "sys-REQ0000001");

            Assert.Equal("REQ0000001", request.Id);
            Assert.Equal("2", request.Status);
            // Unlike the incident, the request is expected to show its long text as the truncated
            // description.
            Assert.Equal("long REQ0000001", request.TruncatedDescription);
            Assert.Equal(ListView.RecordType.request, request.RecordType);
            Assert.Equal(new[] { "second", "first" }, request.Comments.Select(c => c.CommentText));
            Assert.Equal(new[] { User, "agent" }, request.Comments.Select(c => c.CommentBy));
        }
    }
}
