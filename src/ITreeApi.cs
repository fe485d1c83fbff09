using System.Threading;
using R4JCloudLibrary.OpenAPITools.Client;
using R4JCloudLibrary.OpenAPITools.Model;

namespace R4JCloudLibrary.OpenAPITools.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the tree API endpoints
    /// </summary>
    public interface ITreeApi
    {
        /// <summary>
        /// Adds an existing Jira issue to a tree.
        /// </summary>
        RestApiErrorMessage AddExistingIssueToTree1(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0);

        /// <summary>
        /// Adds an existing Jira issue to a tree, with status code and headers.
        /// </summary>
        Client.ApiResponse<RestApiErrorMessage> AddExistingIssueToTree1WithHttpInfo(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0);

        /// <summary>
        /// Adds an existing Jira issue to a tree, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<RestApiErrorMessage> AddExistingIssueToTree1Async(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Adds an existing Jira issue to a tree, with status code and headers, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<RestApiErrorMessage>> AddExistingIssueToTree1WithHttpInfoAsync(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns the tree structure for the item specified by the id or Jira issue key.
        /// </summary>
        TreeItemDto GetTreeStructureById(string projectKey, string idOrJiraIssueKey, int maxResults, int? startAt = default(int?), int operationIndex = 0);

        /// <summary>
        /// Returns the tree structure for the item specified by the id or Jira issue key, with status code and headers.
        /// </summary>
        Client.ApiResponse<TreeItemDto> GetTreeStructureByIdWithHttpInfo(string projectKey, string idOrJiraIssueKey, int maxResults, int? startAt = default(int?), int operationIndex = 0);

        /// <summary>
        /// Returns the tree structure for the item specified by the id or Jira issue key, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<TreeItemDto> GetTreeStructureByIdAsync(string projectKey, string idOrJiraIssueKey, int maxResults, int? startAt = default(int?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Returns the tree structure for the item specified by the id or Jira issue key, with status code and headers, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<TreeItemDto>> GetTreeStructureByIdWithHttpInfoAsync(string projectKey, string idOrJiraIssueKey, int maxResults, int? startAt = default(int?), int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Moves, updates or ungroups an item of a tree.
        /// </summary>
        UpdateResponseDto MoveItems(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0);

        /// <summary>
        /// Moves, updates or ungroups an item of a tree, with status code and headers.
        /// </summary>
        Client.ApiResponse<UpdateResponseDto> MoveItemsWithHttpInfo(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0);

        /// <summary>
        /// Moves, updates or ungroups an item of a tree, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<UpdateResponseDto> MoveItemsAsync(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Moves, updates or ungroups an item of a tree, with status code and headers, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<UpdateResponseDto>> MoveItemsWithHttpInfoAsync(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Removes an item and its subtree from a tree.
        /// </summary>
        RemovedItemsDto RemoveItems(string projectKey, string idOrJiraIssueKey, int operationIndex = 0);

        /// <summary>
        /// Removes an item and its subtree from a tree, with status code and headers.
        /// </summary>
        Client.ApiResponse<RemovedItemsDto> RemoveItemsWithHttpInfo(string projectKey, string idOrJiraIssueKey, int operationIndex = 0);

        /// <summary>
        /// Removes an item and its subtree from a tree, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<RemovedItemsDto> RemoveItemsAsync(string projectKey, string idOrJiraIssueKey, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Removes an item and its subtree from a tree, with status code and headers, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<RemovedItemsDto>> RemoveItemsWithHttpInfoAsync(string projectKey, string idOrJiraIssueKey, int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Searches the items of all trees.
        /// </summary>
        PaginatedResponseDto SearchItems(SearchRequestDto searchRequestDto, int? startAt = default(int?), int? maxResults = default(int?), int operationIndex = 0);

        /// <summary>
        /// Searches the items of all trees, with status code and headers.
        /// </summary>
        Client.ApiResponse<PaginatedResponseDto> SearchItemsWithHttpInfo(SearchRequestDto searchRequestDto, int? startAt = default(int?), int? maxResults = default(int?), int operationIndex = 0);

        /// <summary>
        /// Searches the items of all trees, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<PaginatedResponseDto> SearchItemsAsync(SearchRequestDto searchRequestDto, int? startAt = default(int?), int? maxResults = default(int?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Searches the items of all trees, with status code and headers, asynchronously.
        /// </summary>
        System.Threading.Tasks.Task<ApiResponse<PaginatedResponseDto>> SearchItemsWithHttpInfoAsync(SearchRequestDto searchRequestDto, int? startAt = default(int?), int? maxResults = default(int?), int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken));
    }
}
