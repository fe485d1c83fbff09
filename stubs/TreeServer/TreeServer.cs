// Stand-in for the hosted tree service, which these machines cannot reach. It keeps one tree per
// project in memory and answers the five endpoints that TreeApi calls, so that the library's tests
// and example run against a real server. It has its own JSON handling and does not use the library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

/// <summary>
/// The in-memory stand-in tree service.
/// </summary>
public static class TreeServer
{
    /// <summary>
    /// Runs the stand-in until it is stopped.
    /// </summary>
    public static void Main(string[] args) => Build(args).Run();

    /// <summary>
    /// Builds the stand-in; the setting --urls gives its address, --issues the file of known Jira issues.
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var issuesPath = app.Configuration["issues"] ?? Path.Combine(AppContext.BaseDirectory, "issues.json");
        var issues = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(issuesPath));
        var trees = new Dictionary<string, Node>();

        IResult Locked(Func<IResult> handler)
        {
            lock (trees) return handler();
        }

        Node TreeOf(string projectKey)
        {
            if (!trees.TryGetValue(projectKey, out var root)) trees[projectKey] = root = new Node { Id = "root" };
            return root;
        }

        app.MapPost("/rest/api/1/tree/projects/{projectKey}/items", (string projectKey, UpdateRequest body) => Locked(() =>
        {
            var root = TreeOf(projectKey);
            var key = body.IdOrJiraIssueKey;
            if (string.IsNullOrEmpty(key)) return Error(400, "idOrJiraIssueKey is missing");
            if (!issues.TryGetValue(key, out var summary)) return Error(404, $"issue {key} does not exist");
            if (Find(root, key) != null) return Error(400, $"{key} is already in the tree of {projectKey}");
            var parent = Find(root, body.DestId ?? "root");
            if (parent == null) return Missing(projectKey, body.DestId);
            Insert(parent, new Node { Id = key, Summary = summary }, body.DestPosition ?? body.NeighbourPosition);
            return Results.Json(new { message = $"{key} added under {parent.Id}" });
        }));

        app.MapGet("/rest/api/1/tree/projects/{projectKey}/items/{idOrJiraIssueKey}", (string projectKey, string idOrJiraIssueKey, int? startAt, int? maxResults) => Locked(() =>
        {
            var item = Find(TreeOf(projectKey), idOrJiraIssueKey);
            if (item == null) return Missing(projectKey, idOrJiraIssueKey);
            return Results.Json(Item(item, item.Children.Skip(startAt ?? 0).Take(maxResults ?? 50)));
        }));

        app.MapPut("/rest/api/1/tree/projects/{projectKey}/items", (string projectKey, UpdateRequest body) => Locked(() =>
        {
            var root = TreeOf(projectKey);
            var key = body.IdOrJiraIssueKey;
            if (key == "root") return Error(400, "the root cannot be changed");
            var item = Find(root, key);
            if (item == null) return Missing(projectKey, key);
            switch (body.Op)
            {
                case "MOVE":
                    var dest = Find(root, body.DestId ?? "root");
                    if (dest == null) return Missing(projectKey, body.DestId);
                    if (item.SelfAndDescendants().Contains(dest)) return Error(400, $"{key} cannot move under itself or its own descendant");
                    item.Parent.Children.Remove(item);
                    Insert(dest, item, body.DestPosition ?? body.NeighbourPosition);
                    break;
                case "UPDATE":
                    if (string.IsNullOrEmpty(body.Property)) return Error(400, "property is missing");
                    item.Properties[body.Property] = body.Value;
                    break;
                case "UNGROUP":
                    item.Parent.Children.InsertRange(item.Parent.Children.IndexOf(item) + 1, item.Children);
                    item.Children.ForEach(child => child.Parent = item.Parent);
                    item.Children.Clear();
                    break;
                default:
                    return Error(400, $"op {body.Op} is not MOVE, UPDATE or UNGROUP");
            }
            return Results.Json(new { op = body.Op, idOrJiraIssueKey = key, parentId = item.Parent.Id, position = item.Parent.Children.IndexOf(item) });
        }));

        app.MapDelete("/rest/api/1/tree/projects/{projectKey}/items", (string projectKey, string idOrJiraIssueKey) => Locked(() =>
        {
            if (idOrJiraIssueKey == "root") return Error(400, "the root cannot be removed");
            var item = Find(TreeOf(projectKey), idOrJiraIssueKey);
            if (item == null) return Missing(projectKey, idOrJiraIssueKey);
            item.Parent.Children.Remove(item);
            return Results.Json(new { ids = item.SelfAndDescendants().Select(node => node.Id).ToList() });
        }));

        app.MapPost("/rest/api/1/tree/search", (SearchRequest body, int? startAt, int? maxResults) => Locked(() =>
        {
            var op = body.Operator ?? "AND";
            if (op != "AND" && op != "OR") return Error(400, $"operator {op} is not AND or OR");
            var terms = body.SearchTerms ?? new List<SearchTerm>();
            var unknown = terms.FirstOrDefault(term => term.Field is not ("projectKey" or "summary" or "key"));
            if (unknown != null) return Error(400, $"field {unknown.Field} is not projectKey, summary or key");

            bool Matches(string projectKey, Node node, SearchTerm term) => (term.Terms ?? new List<string>()).Any(value => term.Field switch
            {
                "projectKey" => projectKey == value,
                "summary" => node.Summary.Contains(value, StringComparison.OrdinalIgnoreCase),
                _ => node.Id == value
            });

            var found = trees.SelectMany(tree => tree.Value.SelfAndDescendants().Skip(1).Where(node => op == "OR"
                ? terms.Any(term => Matches(tree.Key, node, term))
                : terms.All(term => Matches(tree.Key, node, term)))).ToList();
            int start = startAt ?? 0, max = maxResults ?? 50;
            return Results.Json(new { startAt = start, maxResults = max, total = found.Count, values = found.Skip(start).Take(max).Select(node => Item(node, new List<Node>())).ToList() });
        }));

        return app;
    }

    private static IResult Error(int status, string message) => Results.Json(new { message }, statusCode: status);

    private static IResult Missing(string projectKey, string id) => Error(404, $"item {id} is not in the tree of {projectKey}");

    private static Node Find(Node root, string id) => root.SelfAndDescendants().FirstOrDefault(node => node.Id == id);

    private static void Insert(Node parent, Node item, int? position)
    {
        parent.Children.Insert(Math.Clamp(position ?? parent.Children.Count, 0, parent.Children.Count), item);
        item.Parent = parent;
    }

    // An item as the service answers it: the given children, each with its whole subtree.
    private static object Item(Node node, IEnumerable<Node> children) => new
    {
        id = node.Id,
        summary = node.Summary,
        properties = new Dictionary<string, object>(node.Properties),
        children = children.Select(child => Item(child, child.Children)).ToList()
    };

    internal sealed class Node
    {
        public string Id;
        public string Summary;
        public Node Parent;
        public List<Node> Children = new List<Node>();
        public Dictionary<string, object> Properties = new Dictionary<string, object>();

        public IEnumerable<Node> SelfAndDescendants() => Children.SelectMany(child => child.SelfAndDescendants()).Prepend(this);
    }

    internal sealed record UpdateRequest(string Op, string IdOrJiraIssueKey, string DestId, int? DestPosition, int? NeighbourPosition, string Property, JsonElement? Value);

    internal sealed record SearchTerm(string Field, List<string> Terms);

    internal sealed record SearchRequest(List<SearchTerm> SearchTerms, string Operator);
}
