/*
 * Drives the tree service from the command line and prints each answer. Three issues are added,
 * then the tree is printed. One item is then moved, updated and ungrouped through MoveItems, and
 * the tree is printed again. A search, a removal and one request meant to fail follow. Every call
 * goes through one TreeApi built from the first argument, so all calls share that base path and
 * project key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using R4JCloudLibrary.OpenAPITools.Api;
using R4JCloudLibrary.OpenAPITools.Client;
using R4JCloudLibrary.OpenAPITools.Model;

namespace TreeExample
{
    /// <summary>
    /// Runs each of TreeApi's jobs once against the tree service and prints what comes back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Arguments: the service's base path, then the project key (default TO).
        /// </summary>
        public static void Main(string[] args)
        {
            // The base path is required: with no arguments, reading args[0] throws before any
            // request is sent.
            var api = new TreeApi(args[0]);
            var projectKey = args.Length > 1 ? args[1] : "TO";

            Console.WriteLine(api.AddExistingIssueToTree1(projectKey, new UpdateRequestDto { IdOrJiraIssueKey = "TO-38" }).Message);
            // Places TO-39 under TO-38, which the call above added, at position 0.
            Console.WriteLine(api.AddExistingIssueToTree1(projectKey, new UpdateRequestDto { IdOrJiraIssueKey = "TO-39", DestId = "TO-38", DestPosition = 0 }).Message);
            Console.WriteLine(api.AddExistingIssueToTree1(projectKey, new UpdateRequestDto { IdOrJiraIssueKey = "TO-41" }).Message);
            // Starts the printout from the id "root" and passes 50 as maxResults.
            PrintTree(api.GetTreeStructureById(projectKey, "root", 50), "");

            // Op selects the job: MOVE sets a destination and position, UPDATE sets a property and
            // value, and UNGROUP names only the item.
            PrintUpdate(api.MoveItems(projectKey, new UpdateRequestDto { Op = "MOVE", IdOrJiraIssueKey = "TO-41", DestId = "TO-38", DestPosition = 1 }));
            PrintUpdate(api.MoveItems(projectKey, new UpdateRequestDto { Op = "UPDATE", IdOrJiraIssueKey = "TO-41", Property = "storyPoints", Value = 5 }));
            PrintUpdate(api.MoveItems(projectKey, new UpdateRequestDto { Op = "UNGROUP", IdOrJiraIssueKey = "TO-38" }));
            PrintTree(api.GetTreeStructureById(projectKey, "root", 50), "");

            var found = api.SearchItems(new SearchRequestDto
            {
                SearchTerms = new List<SearchTermDto>
                {
                    new SearchTermDto { Field = "projectKey", Terms = new List<string> { projectKey } },
                    new SearchTermDto { Field = "summary", Terms = new List<string> { "Single story" } }
                },
                Operator = "OR"
            });
            Console.WriteLine("search: {0} found: {1}", found.Total, string.Join(", ", found.Values.Select(item => item.Id)));

            Console.WriteLine("removed: " + string.Join(", ", api.RemoveItems(projectKey, "TO-41").Ids));

            try
            {
                api.AddExistingIssueToTree1(projectKey, new UpdateRequestDto { IdOrJiraIssueKey = "TO-999" });
            }
            catch (ApiException e)
            {
                // Only ApiException is caught here, so any other exception ends the program.
                Console.WriteLine("handled mistake: {0} {1}", e.ErrorCode, e.Message);
            }
        }

        private static void PrintTree(TreeItemDto item, string indent)
        {
            // Renders properties as key=value pairs, so storyPoints 5 becomes "storyPoints=5".
            var properties = string.Join(", ", item.Properties.Select(property => property.Key + "=" + property.Value));
            Console.WriteLine("{0}{1} {2} {3}", indent, item.Id, item.Summary, properties);
            // Each level adds two spaces, so a grandchild of the printed root is indented by four.
            foreach (var child in item.Children) PrintTree(child, indent + "  ");
        }

        private static void PrintUpdate(UpdateResponseDto update)
        {
            Console.WriteLine("{0} {1}: now under {2} at {3}", update.Op, update.IdOrJiraIssueKey, update.ParentId, update.Position);
        }
    }
}
