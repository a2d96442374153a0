/*
 * Tests the ticket list and the detail panel against a fixed seed: five incidents and two
 * requests, one of the incidents owned by another user, with both state lists cut to 1 and 2. Each
 * test adjusts settings or rows, calls Start, then compares the ids that GetListView returns in
 * order.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace AcceleratorServiceNowAdapter.Tests
{
    /// <summary>
    /// The ticket list and the detail panel.
    /// </summary>
    public class ListViewTests : Harness
    {
        private const string Long = "A description that runs well past fifty characters, to be cut";

        public ListViewTests()
        {
            // With only states 1 and 2, INC0000003 (state 7) and REQ0000002 (state 3) drop out of
            // the list. INC0000004, whose state is empty, is still expected.
            Setting("IncidentStates", "1,2");
            Setting("RequestStates", "1,2");
            Ticket("incident", "INC0000001", "1", 1, Long);
            Ticket("incident", "INC0000002", "2", 2);
            Ticket("incident", "INC0000003", "7", 3);
            Ticket("incident", "INC0000004", "", 4);
            // Owned by the other seeded user, so it shows only when that user's sys_id is used.
            Ticket("incident", "INC0000005", "1", 5, owner: "u-adoe");
            Ticket("sc_request", "REQ0000001", "1", 6);
            Ticket("sc_request", "REQ0000002", "3", 7);
        }

        private static string[] Ids(List<ListView> list)
        {
            return list.Select(l => l.Id).ToArray();
        }

        [Fact]
        public void TicketListShowsTheUsersRecordsInTheListedStatesNewestFirst()
        {
            Start();

            var list = ListView.GetListView(User, true);

            // Ordered by opening day, newest first: days 6, 4, 2 and 1.
            Assert.Equal(new[] { "REQ0000001", "INC0000004", "INC0000002", "INC0000001" }, Ids(list));
            Assert.Equal(ListView.RecordType.request, list[0].IncidentOrRequest);
            Assert.Equal("sys-INC0000002", list[2].SystemId);
            // The short description of INC0000001 is cut to 50 characters plus "...". INC0000002
            // has no short description, so its long description is shown instead.
            Assert.Equal(Long.Substring(0, 50) + "...", list[3].Description);
            Assert.Equal("long INC0000002", list[2].Description);
        }

        [Fact]
        public void TicketListKeepsTheNewestSix()
        {
            // Days 10 to 15 add six newer open incidents, INC0000010 to INC0000015, which push
            // every constructor ticket out of the six kept.
            for (int day = 10; day < 16; day++)
            {
                Ticket("incident", "INC00000" + day, "1", day);
            }
            Start();

            Assert.Equal(new[] { "INC0000015", "INC0000014", "INC0000013", "INC0000012", "INC0000011", "INC0000010" }, Ids(ListView.GetListView(User, true)));
        }

        [Theory]
        [InlineData("", "REQ0000001 INC0000004 INC0000002 INC0000001")]
        [InlineData("O", "REQ0000001 INC0000004 INC0000002 INC0000001")]
        [InlineData("C", "")]
        [InlineData("OI", "INC0000004 INC0000002 INC0000001")]
        [InlineData("OR", "REQ0000001")]
        public void DetailPanelFiltersWithStatesApplied(string filter, string expected)
        {
            Start();

            Assert.Equal(expected, string.Join(" ", Ids(ListView.GetListView(User, false, filter))));
        }

        /// <summary>
        /// Without states, the empty filter returns all six of the user's tickets, and "C" keeps
        /// only INC0000003 and REQ0000002, in states 7 and 3.
        /// </summary>
        [Theory]
        [InlineData("", "REQ0000002 REQ0000001 INC0000004 INC0000003 INC0000002 INC0000001")]
        [InlineData("C", "REQ0000002 INC0000003")]
        [InlineData("CI", "INC0000003")]
        [InlineData("CR", "REQ0000002")]
        public void DetailPanelFiltersWithoutStates(string filter, string expected)
        {
            Setting("ApplyStatesToDetailPanel", "false");
            Start();

            Assert.Equal(expected, string.Join(" ", Ids(ListView.GetListView(User, false, filter))));
        }

        [Fact]
        public void DetailPanelCutsDescriptionsAt25()
        {
            Start();

            // The last incident under "OI" is the oldest one, INC0000001, and here its description
            // is cut at 25 characters instead of 50.
            Assert.Equal(Long.Substring(0, 25) + "...", ListView.GetListView(User, false, "OI").Last().Description);
        }

        [Fact]
        public void RequestsAreLeftOutWhenShowRequestsIsFalse()
        {
            Setting("ShowRequests", "false");
            Start();

            Assert.Equal(new[] { "INC0000004", "INC0000002", "INC0000001" }, Ids(ListView.GetListView(User, true)));
            Assert.Empty(ListView.GetListView(User, false, "OR"));
        }

        [Fact]
        public void EndpointWithTrailingSlashWorks()
        {
            Setting("ServiceNowEndpoint", Endpoint + "/");
            Start();

            Assert.Equal(4, ListView.GetListView(User, true).Count);
        }

        [Fact]
        public void UserFoundByIdIsSavedAndUsedFromThenOn()
        {
            Start();

            ListView.GetListView(User, true);
            // The first call looks the user up in sys_user and stores the sys_id in the portal
            // user settings.
            Assert.Equal("u-jsmith", SavedPortal().UserSettings[User]["AcceleratorServiceNowAdapter"]["UserSysId"]);

            // Replacing the stored sys_id with the other user's and saving again shows that the
            // list now follows the stored value, not a fresh lookup.
            Portal.UserSettings[User] = new Dictionary<string, Dictionary<string, string>> { { "AcceleratorServiceNowAdapter", new Dictionary<string, string> { { "UserSysId", "u-adoe" } } } };
            SavePortal();
            Assert.Equal(new[] { "INC0000005" }, Ids(ListView.GetListView(User, true)));
        }

        [Fact]
        public void UserFoundByEmailWhenConfigured()
        {
            Setting("UseEmailAddressAsId", "true");
            // This second sys_user row has the portal user's email as its user_name and the other
            // user's sys_id. With the setting on, only that user's INC0000005 comes back.
            Add("sys_user", "sys_id", "u-adoe", "user_name", "j.smith@example.com");
            Start();

            Assert.Equal(new[] { "INC0000005" }, Ids(ListView.GetListView(User, true)));
        }

        [Fact]
        public void UnknownUserIsReported()
        {
            // This user is known to the portal but has no sys_user row.
            Portal.Users["nobody"] = "nobody@example.com";
            Start();

            var error = Assert.Throws<ApplicationException>(() => ListView.GetListView("nobody", true));
            Assert.Equal("User nobody not found in servicenow", error.Message);
        }
    }
}
