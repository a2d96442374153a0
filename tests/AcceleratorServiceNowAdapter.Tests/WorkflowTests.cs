using AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow;
using Biomni.FrontOffice.Sdk.Services.Dapi;
using Biomni.FrontOffice.Sdk.Services.Dapi.Request.V5;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xunit;

namespace AcceleratorServiceNowAdapter.Tests
{
    /// <summary>
    /// Creating an incident and adding a comment from a portal request.
    /// </summary>
    public class WorkflowTests : Harness
    {
        public WorkflowTests()
        {
            // Maps portal field codes to incident columns. The section name ends in the request
            // type.
            Portal.Settings["ServiceNowIncidentMapping_SNOWINC"] = new Dictionary<string, string>
            {
                { "SHORTDESCR", "short_description" }, { "DESCRIPT", "description" }, { "OWNER", "assigned_to" }, { "SCREEN", "u_screenshot" }
            };
            Portal.Attachments.Add(new StoredAttachment { Id = 7, Name = "screen.png", Data = Convert.ToBase64String(Encoding.UTF8.GetBytes("png bytes")) });
        }

        /// <summary>
        /// Returns the stored request so a test can change it, as with RequestedFor, before Start
        /// writes the portal file.
        /// </summary>
        private StoredRequest PortalRequest(int id, string type, params StoredField[] fields)
        {
            var request = new StoredRequest { Id = id, RequestedBy = User, RequestedFor = User, RequestType = type, Fields = fields.ToList() };
            Portal.Requests.Add(request);
            return request;
        }

        private static StoredField Field(string code, FieldType type, string value)
        {
            return new StoredField { Code = code, FieldType = type, Value = value };
        }

        [Fact]
        public void CreateIncidentMapsFieldsSendsAttachmentAndWritesBack()
        {
            PortalRequest(100, "SNOWINC", Field("SHORTDESCR", FieldType.Text, "Printer jam"), Field("DESCRIPT", FieldType.Text, "Tray 2"),
                Field("OWNER", FieldType.User, "adoe"), Field("UNMAPPED", FieldType.Text, "x"), Field("SCREEN", FieldType.FileUpload, "7"));
            Start();

            // The second argument, 42, is the workflow id that is written back to the request
            // header.
            Incident.CreateIncident(100, 42);

            var incident = Records("incident", "").Single();
            Assert.Equal("INC0010001", incident["number"]);
            Assert.Equal("u-jsmith", incident["caller_id"]);
            Assert.Equal("Printer jam", incident["short_description"]);
            Assert.Equal("Tray 2", incident["description"]);
            // A User field's value is sent as the portal user name, not as a sys_id.
            Assert.Equal("adoe", incident["assigned_to"]);
            // The FileUpload field is sent as an attachment rather than a column. UNMAPPED has no
            // mapping entry, so it is dropped.
            Assert.False(incident.ContainsKey("u_screenshot"));
            Assert.False(incident.ContainsKey("UNMAPPED"));

            var attachment = Records("sys_attachment", "").Single();
            Assert.Equal("incident", attachment["table_name"]);
            Assert.Equal(incident["sys_id"], attachment["table_sys_id"]);
            Assert.Equal("screen.png", attachment["file_name"]);
            Assert.Equal("png bytes", Encoding.UTF8.GetString(Convert.FromBase64String(attachment["payload"])));

            // The number, the sys_id and the workflow id are written back as header fields of the
            // portal request.
            var header = SavedPortal().Requests.Single().HeaderFields;
            Assert.Equal("INC0010001", header["SNOWINCID"]);
            Assert.Equal(incident["sys_id"], header["SNOWSYSID"]);
            Assert.Equal("42", header["WORKFLOWID"]);
        }

        [Fact]
        public void CreateIncidentCallerIsTheRequestedForUser()
        {
            // A sys_id is stored for the requester, yet the caller follows RequestedFor, which is
            // changed to the other user.
            Portal.UserSettings[User] = new Dictionary<string, Dictionary<string, string>> { { "AcceleratorServiceNowAdapter", new Dictionary<string, string> { { "UserSysId", "u-jsmith" } } } };
            PortalRequest(101, "SNOWINC", Field("SHORTDESCR", FieldType.Text, "For a colleague")).RequestedFor = "adoe";
            Start();

            Incident.CreateIncident(101, null);

            Assert.Equal("u-adoe", Records("incident", "").Single()["caller_id"]);
            // Without a FileUpload field, nothing is attached.
            Assert.Empty(Records("sys_attachment", ""));
        }

        [Fact]
        public void CreateIncidentWithoutMappingSectionThrows()
        {
            PortalRequest(102, "OTHER", Field("SHORTDESCR", FieldType.Text, "x"));
            Start();

            var error = Assert.Throws<ApplicationException>(() => Incident.CreateIncident(102, 1));
            // The section name is ServiceNowIncidentMapping_ plus the request type, and the
            // failure comes before any incident is created.
            Assert.Equal("Integration Section ServiceNowIncidentMapping_OTHER does not exist", error.Message);
            Assert.Empty(Records("incident", ""));
        }

        [Fact]
        public void AddCommentToIncidentShowsOnItsDetailWithAttachment()
        {
            Ticket("incident", "INC0000050", "2", 3);
            // SNOWIORR picks the table, SNOWSYSID the record and SNOWCOMNT the text. The quotes
            // and the newline check that the text survives the round trip. FILE2 has an empty
            // value, so only one attachment is expected.
            PortalRequest(103, "SNOWCOMMENT", Field("SNOWIORR", FieldType.Text, "incident"), Field("SNOWSYSID", FieldType.Text, "sys-INC0000050"),
                Field("SNOWCOMNT", FieldType.Text, "Still \"broken\"\nafter reboot"), Field("FILE", FieldType.FileUpload, "7"), Field("FILE2", FieldType.FileUpload, ""));
            Start();

            Comment.AddComment(103);

            var comment = Incident.GetIncident(User, "sys-INC0000050").Comments.Single();
            Assert.Equal("Still \"broken\"\nafter reboot", comment.CommentText);
            // The comment is credited to the requesting portal user.
            Assert.Equal(User, comment.CommentBy);
            var attachment = Records("sys_attachment", "").Single();
            Assert.Equal("incident", attachment["table_name"]);
            Assert.Equal("sys-INC0000050", attachment["table_sys_id"]);
        }

        [Fact]
        public void AddCommentToRequestGoesToScRequest()
        {
            Ticket("sc_request", "REQ0000060", "1", 4);
            PortalRequest(104, "SNOWCOMMENT", Field("SNOWIORR", FieldType.Text, "request"), Field("SNOWSYSID", FieldType.Text, "sys-REQ0000060"),
                Field("SNOWCOMNT", FieldType.Text, "Any news?"), Field("FILE", FieldType.FileUpload, "7"));
            Start();

            Comment.AddComment(104);

            Assert.Equal("Any news?", Request.GetRequest(User, "sys-REQ0000060").Comments.Single().CommentText);
            var attachment = Records("sys_attachment", "").Single();
            // With SNOWIORR set to request, both the comment and the attachment go to sc_request.
            Assert.Equal("sc_request", attachment["table_name"]);
            Assert.Equal("sys-REQ0000060", attachment["table_sys_id"]);
        }
    }
}
