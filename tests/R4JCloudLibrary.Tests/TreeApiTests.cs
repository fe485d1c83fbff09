using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using R4JCloudLibrary.OpenAPITools.Api;
using R4JCloudLibrary.OpenAPITools.Client;
using R4JCloudLibrary.OpenAPITools.Model;
using Xunit;

namespace R4JCloudLibrary.Tests
{
    /// <summary>
    /// TreeApi's five jobs, each test against a stand-in tree service of its own.
    /// </summary>
    public class TreeApiTests : IAsyncLifetime
    {
        private WebApplication _server;
        private TreeApi _api;

        public async Task InitializeAsync()
        {
            // No --issues setting is given, so the server's default issues file decides which keys
            // can be added and what summaries they carry. Port 0 lets the system choose a free
            // port, and the client is built only after StartAsync, from the address the server
            // reports.
            _server = TreeServer.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await _server.StartAsync();
            _api = new TreeApi(_server.Urls.First());
        }

        public async Task DisposeAsync() => await _server.DisposeAsync();

        /// <summary>
        /// With no position, each item is appended after its siblings, so the order of Add calls is
        /// the order of children; a null destId means the root.
        /// </summary>
        private void Add(string key, string destId = null, string projectKey = "TO")
        {
            _api.AddExistingIssueToTree1(projectKey, new UpdateRequestDto { IdOrJiraIssueKey = key, DestId = destId });
        }

        /// <summary>
        /// Only direct children; deeper levels need indexing into Children.
        /// </summary>
        private static string[] ChildIds(TreeItemDto item) => item.Children.Select(child => child.Id).ToArray();

        private static SearchTermDto Term(string field, string value) => new SearchTermDto { Field = field, Terms = new List<string> { value } };

        [Fact]
        public async Task AddPlacesIssuesWhereDestIdAndPositionSay()
        {
            Assert.Equal("TO-38 added under root", _api.AddExistingIssueToTree1("TO", new UpdateRequestDto { IdOrJiraIssueKey = "TO-38" }).Message);
            var added = await _api.AddExistingIssueToTree1Async("TO", new UpdateRequestDto { IdOrJiraIssueKey = "TO-39", DestId = "TO-38" });
            Assert.Equal("TO-39 added under TO-38", added.Message);
            _api.AddExistingIssueToTree1("TO", new UpdateRequestDto { IdOrJiraIssueKey = "TO-40", DestId = "TO-38", DestPosition = 0 });
            // NeighbourPosition counts when DestPosition is unset. Trace: root [TO-38] becomes
            // [TO-41, TO-38], and TO-38's [TO-39] became [TO-40, TO-39] at the line before.
            await _api.AddExistingIssueToTree1Async("TO", new UpdateRequestDto { IdOrJiraIssueKey = "TO-41", NeighbourPosition = 0 });

            var root = _api.GetTreeStructureById("TO", "root", 50);
            Assert.Equal(new[] { "TO-41", "TO-38" }, ChildIds(root));
            Assert.Equal(new[] { "TO-40", "TO-39" }, ChildIds(root.Children[1]));

            // TO-999 is not in the issues file, which gives 404 rather than 400.
            var e = Assert.Throws<ApiException>(() => Add("TO-999"));
            Assert.Equal(404, e.ErrorCode);
            Assert.Contains("issue TO-999 does not exist", e.Message);
        }

        [Fact]
        public async Task GetTreeReturnsNestedChildrenPagedWithStatusAndHeaders()
        {
            // The tree is root → TO-38 → {TO-39 → TO-40, TO-41, TO-42}.
            Add("TO-38");
            Add("TO-39", "TO-38");
            Add("TO-40", "TO-39");
            Add("TO-41", "TO-38");
            Add("TO-42", "TO-38");

            var response = _api.GetTreeStructureByIdWithHttpInfo("TO", "root", 50);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.StartsWith("application/json", response.Headers["Content-Type"].Single());
            var epic = response.Data.Children.Single();
            Assert.Equal("Epic: tree editor", epic.Summary);
            // Children come back to full depth, not just one level below the requested item.
            Assert.Equal("TO-40", epic.Children[0].Children.Single().Id);

            // Paging applies to TO-38's direct children [TO-39, TO-41, TO-42]: skip 1, take 1
            // gives TO-41.
            var page = await _api.GetTreeStructureByIdAsync("TO", "TO-38", maxResults: 1, startAt: 1);
            Assert.Equal(new[] { "TO-41" }, ChildIds(page));

            var e = await Assert.ThrowsAsync<ApiException>(() => _api.GetTreeStructureByIdAsync("TO", "TO-45", 50));
            Assert.Equal(404, e.ErrorCode);
            Assert.Contains("item TO-45 is not in the tree of TO", e.Message);
        }

        [Fact]
        public async Task MoveItemsMovesUpdatesAndUngroups()
        {
            // The tree is root → [TO-38 → {TO-39, TO-40}, TO-41].
            Add("TO-38");
            Add("TO-39", "TO-38");
            Add("TO-40", "TO-38");
            Add("TO-41");

            // TO-38's children become [TO-39, TO-41, TO-40], so the reported position is 1.
            var moved = _api.MoveItems("TO", new UpdateRequestDto { Op = "MOVE", IdOrJiraIssueKey = "TO-41", DestId = "TO-38", DestPosition = 1 });
            Assert.Equal(("MOVE", "TO-41", "TO-38", 1), (moved.Op, moved.IdOrJiraIssueKey, moved.ParentId, moved.Position));
            // The property is read back at the end; it is compared as a string because its
            // deserialized type is not fixed.
            await _api.MoveItemsAsync("TO", new UpdateRequestDto { Op = "UPDATE", IdOrJiraIssueKey = "TO-41", Property = "storyPoints", Value = 5 });

            // TO-39 is a child of TO-38, so moving TO-38 under it would make a cycle.
            var e = await Assert.ThrowsAsync<ApiException>(() => _api.MoveItemsAsync("TO", new UpdateRequestDto { Op = "MOVE", IdOrJiraIssueKey = "TO-38", DestId = "TO-39" }));
            Assert.Equal(400, e.ErrorCode);
            Assert.Contains("TO-38 cannot move under itself or its own descendant", e.Message);

            // UNGROUP keeps TO-38 in place and lifts its children, in order, to just after it:
            // root becomes [TO-38, TO-39, TO-41, TO-40].
            var ungrouped = _api.MoveItems("TO", new UpdateRequestDto { Op = "UNGROUP", IdOrJiraIssueKey = "TO-38" });
            Assert.Equal(("root", 0), (ungrouped.ParentId, ungrouped.Position));
            var root = _api.GetTreeStructureById("TO", "root", 50);
            Assert.Equal(new[] { "TO-38", "TO-39", "TO-41", "TO-40" }, ChildIds(root));
            // Children[2] is TO-41, which kept its property through the move and the ungroup.
            Assert.Equal("5", root.Children[2].Properties["storyPoints"].ToString());
        }

        [Fact]
        public async Task RemoveTakesTheItemWithItsSubtree()
        {
            Add("TO-38");
            Add("TO-39", "TO-38");
            Add("TO-40", "TO-39");
            Add("TO-41");

            // Removal returns the item and its whole subtree, parent before children.
            Assert.Equal(new[] { "TO-38", "TO-39", "TO-40" }, _api.RemoveItems("TO", "TO-38").Ids);
            Assert.Equal(new[] { "TO-41" }, (await _api.RemoveItemsAsync("TO", "TO-41")).Ids);
            Assert.Empty(_api.GetTreeStructureById("TO", "root", 50).Children);

            // TO-39 left with its parent, so it is now missing.
            var e = Assert.Throws<ApiException>(() => _api.RemoveItems("TO", "TO-39"));
            Assert.Equal(404, e.ErrorCode);
            Assert.Contains("item TO-39 is not in the tree of TO", e.Message);
        }

        [Fact]
        public async Task SearchCombinesTermsAndPagesTheResults()
        {
            // Two projects are set up: TO holds root → [TO-38 → {TO-39}, TO-40], and KUP holds
            // root → [KUP-2, KUP-3].
            Add("TO-38");
            Add("TO-39", "TO-38");
            Add("TO-40");
            Add("KUP-2", projectKey: "KUP");
            Add("KUP-3", projectKey: "KUP");
            var projectOrSummary = new SearchRequestDto
            {
                SearchTerms = new List<SearchTermDto> { Term("projectKey", "TO"), Term("summary", "single STORY") },
                Operator = "OR"
            };

            var found = _api.SearchItems(projectOrSummary);
            // Each TO item matches by project, and KUP-2 matches by summary, case-insensitively.
            // Results list TO's tree first, in tree order.
            Assert.Equal(new[] { "TO-38", "TO-39", "TO-40", "KUP-2" }, found.Values.Select(item => item.Id));
            Assert.Equal(4, found.Total);

            // Paging skips 1 and takes 2 of the 4 matches, while Total still counts all 4.
            var page = await _api.SearchItemsAsync(projectOrSummary, startAt: 1, maxResults: 2);
            Assert.Equal((1, 2, 4), (page.StartAt, page.MaxResults, page.Total));
            Assert.Equal(new[] { "TO-39", "TO-40" }, page.Values.Select(item => item.Id));

            // The same request object is reused; AND keeps only TO items whose summary also
            // contains the phrase.
            projectOrSummary.Operator = "AND";
            Assert.Equal(new[] { "TO-39", "TO-40" }, _api.SearchItems(projectOrSummary).Values.Select(item => item.Id));

            // An unknown field is refused with 400 before any search is made.
            var e = await Assert.ThrowsAsync<ApiException>(() => _api.SearchItemsAsync(new SearchRequestDto { SearchTerms = new List<SearchTermDto> { Term("status", "Done") } }));
            Assert.Equal(400, e.ErrorCode);
            Assert.Contains("field status is not projectKey, summary or key", e.Message);
        }
    }
}
