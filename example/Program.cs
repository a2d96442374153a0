/*
 * Runs the adapter's ServiceNow business objects from the command line. With two arguments whose
 * first is create or comment, it turns the numbered portal request into an incident or a comment
 * and stops. With one argument, it takes that as a user id, prints the user's ticket list, then
 * fetches each listed record's detail and prints it with its comments. Any other argument count
 * prints the usage and exits with code 2.
 */
using AcceleratorServiceNowAdapter.BusinessObjects.ServiceNow;
using System;
using System.Collections.Generic;

namespace Example
{
    /// <summary>
    /// Example.exe USERID: the user's ticket list and each record's detail with its comments.
    /// Example.exe create REQUESTID: an incident from a portal request.
    /// Example.exe comment REQUESTID: a comment from a portal request.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Only the exact two-argument form reaches create or comment; "create" given alone
            // falls through and is taken as a user id.
            if (args.Length == 2 && args[0] == "create")
            {
                // int.Parse throws on a non-numeric id, so a bad id ends the program with an
                // unhandled FormatException rather than the usage text.
                Incident.CreateIncident(int.Parse(args[1]), 1);
                Console.WriteLine("Incident created from portal request {0}", args[1]);
                return;
            }
            if (args.Length == 2 && args[0] == "comment")
            {
                Comment.AddComment(int.Parse(args[1]));
                Console.WriteLine("Comment added from portal request {0}", args[1]);
                return;
            }
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Example.exe USERID | create REQUESTID | comment REQUESTID");
                Environment.Exit(2);
            }

            var userId = args[0];
            Console.WriteLine("Ticket list of {0}:", userId);
            var list = ListView.GetListView(userId, true);
            foreach (var item in list)
            {
                Console.WriteLine("  {0,-10} {1,-8} {2:yyyy-MM-dd HH:mm}  {3}", item.Id, item.IncidentOrRequest, item.OpenedDate, item.Description);
            }

            // A second pass, after the whole list has printed, fetches each record's detail by its
            // SystemId, one lookup per listed item.
            foreach (var item in list)
            {
                List<Comment> comments;
                // Any record type other than incident is read as a request.
                if (item.IncidentOrRequest == ListView.RecordType.incident)
                {
                    var incident = Incident.GetIncident(userId, item.SystemId);
                    Console.WriteLine("\nIncident {0}, state {1}, priority {2}, opened {3:yyyy-MM-dd HH:mm}", incident.Id, incident.Status, incident.Priority, incident.OpenedDate);
                    Console.WriteLine("  {0}\n  {1}", incident.ShortDescription, incident.LongDescription);
                    comments = incident.Comments;
                }
                else
                {
                    var request = Request.GetRequest(userId, item.SystemId);
                    Console.WriteLine("\nRequest {0}, state {1} ({2}), opened {3:yyyy-MM-dd HH:mm}", request.Id, request.Status, request.StatusDescription, request.OpenedDate);
                    Console.WriteLine("  {0}\n  {1}", request.ShortDescription, request.LongDescription);
                    comments = request.Comments;
                }
                foreach (var comment in comments)
                {
                    Console.WriteLine("  {0:yyyy-MM-dd HH:mm} {1}: {2}", comment.CommentDate, comment.CommentBy, comment.CommentText);
                }
            }
        }
    }
}
