using System;
using System.Net.Mime;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Polly;
using R4JCloudLibrary.OpenAPITools.Client;
using R4JCloudLibrary.OpenAPITools.Model;

namespace R4JCloudLibrary.OpenAPITools.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class TreeApi : ITreeApi
    {
        /// <summary>
        /// Gets or sets the optional exception factory.
        /// </summary>
        private Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeApi"/> class
        /// using the global configuration
        /// </summary>
        public TreeApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeApi"/> class
        /// using the global configuration and the given base path
        /// </summary>
        /// <param name="basePath"></param>
        public TreeApi(String basePath)
        {
            // The given base path is merged with GlobalConfiguration.Instance, so settings held
            // there also apply to this instance; BasePath is read back from the merged result.
            this.Configuration = R4JCloudLibrary.OpenAPITools.Client.Configuration.MergeConfigurations(
                R4JCloudLibrary.OpenAPITools.Client.GlobalConfiguration.Instance,
                new Client.Configuration { BasePath = basePath }
            );
            // The blocking and asynchronous calls each get their own ApiClient, both built from
            // the same merged base path.
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            // The default factory is installed last so every constructor ends with the same error
            // handling.
            this.ExceptionFactory = R4JCloudLibrary.OpenAPITools.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeApi"/> class
        /// </summary>
        public TreeApi(Client.Configuration configuration)
        {
            // The null check has to come before the merge so a missing argument fails here, not
            // inside MergeConfigurations.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Caller settings are layered onto the global configuration rather than used alone.
            this.Configuration = R4JCloudLibrary.OpenAPITools.Client.Configuration.MergeConfigurations(
                R4JCloudLibrary.OpenAPITools.Client.GlobalConfiguration.Instance,
                configuration
            );
            this.Client = new Client.ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new Client.ApiClient(this.Configuration.BasePath);
            ExceptionFactory = R4JCloudLibrary.OpenAPITools.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public TreeApi(Client.ISynchronousClient client, Client.IAsynchronousClient asyncClient, Client.IReadableConfiguration configuration)
        {
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // Injected clients and configuration are kept exactly as given, with no merge with the
            // global configuration, so the caller owns their settings.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            this.Configuration = configuration;
            this.ExceptionFactory = R4JCloudLibrary.OpenAPITools.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the client for asynchronous API access.
        /// </summary>
        /// <value>The asynchronous client</value>
        public Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// Gets or sets the client for synchronous API access.
        /// </summary>
        /// <value>The synchronous client</value>
        public Client.ISynchronousClient Client { get; set; }
        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This reads the current Configuration, so it can differ from the path the clients
            // were built with if Configuration is replaced after construction.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // A combined delegate would return only its last target's exception and drop the
                // rest, so a factory built from several delegates is refused when read rather than
                // half-used.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            // The setter accepts null and does no check; the multicast rule is applied only when
            // the property is read.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// adds an existing Jira issue to a tree Example: add issue to a tree using id {\&quot;destId\&quot;: \&quot;TO-41\&quot;} Example: add issue to a tree inside sequence {\&quot;destId\&quot;: \&quot;TO-41\&quot;, \&quot;neighbourPosition\&quot;:0} Example: add issue to a tree under a parent {\&quot;destId\&quot;: \&quot;TO-38\&quot;, \&quot;destPosition\&quot;: 0} 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="updateRequestDto"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>RestApiErrorMessage</returns>
        public RestApiErrorMessage AddExistingIssueToTree1(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0)
        {
            // Only the body is returned; status code and headers are dropped. Use the WithHttpInfo
            // form when those are needed.
            ApiResponse<RestApiErrorMessage> localVarResponse = AddExistingIssueToTree1WithHttpInfo(projectKey, updateRequestDto);
            return localVarResponse.Data;
        }

        /// <summary>
        /// adds an existing Jira issue to a tree Example: add issue to a tree using id {\&quot;destId\&quot;: \&quot;TO-41\&quot;} Example: add issue to a tree inside sequence {\&quot;destId\&quot;: \&quot;TO-41\&quot;, \&quot;neighbourPosition\&quot;:0} Example: add issue to a tree under a parent {\&quot;destId\&quot;: \&quot;TO-38\&quot;, \&quot;destPosition\&quot;: 0} 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="updateRequestDto"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of RestApiErrorMessage</returns>
        public Client.ApiResponse<RestApiErrorMessage> AddExistingIssueToTree1WithHttpInfo(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0)
        {
            // verify the required parameter 'projectKey' is set
            if (projectKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'projectKey' when calling TreeApi->AddExistingIssueToTree1");
            // verify the required parameter 'updateRequestDto' is set
            if (updateRequestDto == null)
                throw new Client.ApiException(400, "Missing required parameter 'updateRequestDto' when calling TreeApi->AddExistingIssueToTree1");

            // A new options object is built per call, so headers and parameters never carry over
            // between requests.
            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            // The header is set only when a content type was selected; with no candidates none is
            // added.
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // The value is turned into a string and fills the {projectKey} placeholder in the
            // request path.
            localVarRequestOptions.PathParameters.Add("projectKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(projectKey)); // path parameter
            // The DTO becomes the request body and is serialized by the client as JSON, matching
            // the Content-Type above.
            localVarRequestOptions.Data = updateRequestDto;

            // The operation name and index travel with the request so the client can tell which
            // call it is serving.
            localVarRequestOptions.Operation = "TreeApi.AddExistingIssueToTree1";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = this.Client.Post<RestApiErrorMessage>("/rest/api/1/tree/projects/{projectKey}/items", localVarRequestOptions, this.Configuration);
            // ExceptionFactory can be set to null; then no check runs and the response is returned
            // whatever its status.
            if (ExceptionFactory != null)
            {
                // The factory decides from the response whether the call failed; it returns null
                // when the response is acceptable.
                Exception _exception = ExceptionFactory("AddExistingIssueToTree1", localVarResponse);
                // A null result means success, and the response is returned unchanged.
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// adds an existing Jira issue to a tree Example: add issue to a tree using id {\&quot;destId\&quot;: \&quot;TO-41\&quot;} Example: add issue to a tree inside sequence {\&quot;destId\&quot;: \&quot;TO-41\&quot;, \&quot;neighbourPosition\&quot;:0} Example: add issue to a tree under a parent {\&quot;destId\&quot;: \&quot;TO-38\&quot;, \&quot;destPosition\&quot;: 0} 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="updateRequestDto"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of RestApiErrorMessage</returns>
        public async System.Threading.Tasks.Task<RestApiErrorMessage> AddExistingIssueToTree1Async(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // ConfigureAwait(false) resumes without the caller's synchronization context, so a
            // caller that blocks on this task does not deadlock on that context.
            ApiResponse<RestApiErrorMessage> localVarResponse = await AddExistingIssueToTree1WithHttpInfoAsync(projectKey, updateRequestDto, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// adds an existing Jira issue to a tree Example: add issue to a tree using id {\&quot;destId\&quot;: \&quot;TO-41\&quot;} Example: add issue to a tree inside sequence {\&quot;destId\&quot;: \&quot;TO-41\&quot;, \&quot;neighbourPosition\&quot;:0} Example: add issue to a tree under a parent {\&quot;destId\&quot;: \&quot;TO-38\&quot;, \&quot;destPosition\&quot;: 0} 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="updateRequestDto"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RestApiErrorMessage)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<RestApiErrorMessage>> AddExistingIssueToTree1WithHttpInfoAsync(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken))
        {
            // verify the required parameter 'projectKey' is set
            if (projectKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'projectKey' when calling TreeApi->AddExistingIssueToTree1");
            // verify the required parameter 'updateRequestDto' is set
            if (updateRequestDto == null)
                throw new Client.ApiException(400, "Missing required parameter 'updateRequestDto' when calling TreeApi->AddExistingIssueToTree1");

            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("projectKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(projectKey)); // path parameter
            localVarRequestOptions.Data = updateRequestDto;

            localVarRequestOptions.Operation = "TreeApi.AddExistingIssueToTree1";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<RestApiErrorMessage>("/rest/api/1/tree/projects/{projectKey}/items", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("AddExistingIssueToTree1", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// returns the tree structure for the item specified by the id or Jira issue key
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="idOrJiraIssueKey">issue&#39;s id or Jira issue key</param>
        /// <param name="maxResults">Maximum number of results to display per page</param>
        /// <param name="startAt">The starting index of the returned children. (optional, default to 0)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>TreeItemDto</returns>
        public TreeItemDto GetTreeStructureById(string projectKey, string idOrJiraIssueKey, int maxResults, int? startAt = default(int?), int operationIndex = 0)
        {
            // Only the tree item is returned; use the WithHttpInfo form to inspect status and
            // headers.
            ApiResponse<TreeItemDto> localVarResponse = GetTreeStructureByIdWithHttpInfo(projectKey, idOrJiraIssueKey, maxResults, startAt);
            return localVarResponse.Data;
        }

        /// <summary>
        /// returns the tree structure for the item specified by the id or Jira issue key
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="idOrJiraIssueKey">issue&#39;s id or Jira issue key</param>
        /// <param name="maxResults">Maximum number of results to display per page</param>
        /// <param name="startAt">The starting index of the returned children. (optional, default to 0)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of TreeItemDto</returns>
        public Client.ApiResponse<TreeItemDto> GetTreeStructureByIdWithHttpInfo(string projectKey, string idOrJiraIssueKey, int maxResults, int? startAt = default(int?), int operationIndex = 0)
        {
            // verify the required parameter 'projectKey' is set
            if (projectKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'projectKey' when calling TreeApi->GetTreeStructureById");
            // verify the required parameter 'idOrJiraIssueKey' is set
            if (idOrJiraIssueKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'idOrJiraIssueKey' when calling TreeApi->GetTreeStructureById");

            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            // A GET sends no body, so no content type is offered.
            String[] _contentTypes = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("projectKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(projectKey)); // path parameter
            // The item id or issue key is part of the path here, unlike RemoveItems where it
            // travels in the query string.
            localVarRequestOptions.PathParameters.Add("idOrJiraIssueKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(idOrJiraIssueKey)); // path parameter
            // startAt is left out of the query when null, and the server then applies its own
            // default of 0.
            if (startAt != null)
                localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "startAt", startAt)); // query parameter
            // maxResults is a plain int and so is always sent; zero or negative values go to the
            // server as they are.
            localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "maxResults", maxResults)); // query parameter

            localVarRequestOptions.Operation = "TreeApi.GetTreeStructureById";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = this.Client.Get<TreeItemDto>("/rest/api/1/tree/projects/{projectKey}/items/{idOrJiraIssueKey}", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetTreeStructureById", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// returns the tree structure for the item specified by the id or Jira issue key
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="idOrJiraIssueKey">issue&#39;s id or Jira issue key</param>
        /// <param name="maxResults">Maximum number of results to display per page</param>
        /// <param name="startAt">The starting index of the returned children. (optional, default to 0)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of TreeItemDto</returns>
        public async System.Threading.Tasks.Task<TreeItemDto> GetTreeStructureByIdAsync(string projectKey, string idOrJiraIssueKey, int maxResults, int? startAt = default(int?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            ApiResponse<TreeItemDto> localVarResponse = await GetTreeStructureByIdWithHttpInfoAsync(projectKey, idOrJiraIssueKey, maxResults, startAt, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// returns the tree structure for the item specified by the id or Jira issue key
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="idOrJiraIssueKey">issue&#39;s id or Jira issue key</param>
        /// <param name="maxResults">Maximum number of results to display per page</param>
        /// <param name="startAt">The starting index of the returned children. (optional, default to 0)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (TreeItemDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<TreeItemDto>> GetTreeStructureByIdWithHttpInfoAsync(string projectKey, string idOrJiraIssueKey, int maxResults, int? startAt = default(int?), int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken))
        {
            // verify the required parameter 'projectKey' is set
            if (projectKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'projectKey' when calling TreeApi->GetTreeStructureById");
            // verify the required parameter 'idOrJiraIssueKey' is set
            if (idOrJiraIssueKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'idOrJiraIssueKey' when calling TreeApi->GetTreeStructureById");

            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("projectKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(projectKey)); // path parameter
            localVarRequestOptions.PathParameters.Add("idOrJiraIssueKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(idOrJiraIssueKey)); // path parameter
            if (startAt != null)
                localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "startAt", startAt)); // query parameter
            localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "maxResults", maxResults)); // query parameter

            localVarRequestOptions.Operation = "TreeApi.GetTreeStructureById";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.GetAsync<TreeItemDto>("/rest/api/1/tree/projects/{projectKey}/items/{idOrJiraIssueKey}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("GetTreeStructureById", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// operations that can be performed within the tree item based on updateRequestDto. Each operation will be performed in the same order as it was send in the request body and result will be returned as updateResponseDto Example of MOVE operation {\&quot;op\&quot;: \&quot;MOVE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;destId\&quot;: \&quot;root\&quot;, \&quot;neighbourPosition\&quot;: 1} Example of MOVE operation while setting new parent for item {\&quot;op\&quot;: \&quot;MOVE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;destId\&quot;: \&quot;TO-40\&quot;, \&quot;destPosition\&quot;: 3} Example of UPDATE operation {\&quot;op\&quot;: \&quot;UPDATE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;property\&quot;: \&quot;projectGroup\&quot;, \&quot;value\&quot;: 17} Example of UNGROUP operation: {\&quot;op\&quot;: \&quot;UNGROUP\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;} 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="updateRequestDto"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>UpdateResponseDto</returns>
        public UpdateResponseDto MoveItems(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0)
        {
            // Only the update result is returned; use the WithHttpInfo form for status and
            // headers.
            ApiResponse<UpdateResponseDto> localVarResponse = MoveItemsWithHttpInfo(projectKey, updateRequestDto);
            return localVarResponse.Data;
        }

        /// <summary>
        /// operations that can be performed within the tree item based on updateRequestDto. Each operation will be performed in the same order as it was send in the request body and result will be returned as updateResponseDto Example of MOVE operation {\&quot;op\&quot;: \&quot;MOVE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;destId\&quot;: \&quot;root\&quot;, \&quot;neighbourPosition\&quot;: 1} Example of MOVE operation while setting new parent for item {\&quot;op\&quot;: \&quot;MOVE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;destId\&quot;: \&quot;TO-40\&quot;, \&quot;destPosition\&quot;: 3} Example of UPDATE operation {\&quot;op\&quot;: \&quot;UPDATE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;property\&quot;: \&quot;projectGroup\&quot;, \&quot;value\&quot;: 17} Example of UNGROUP operation: {\&quot;op\&quot;: \&quot;UNGROUP\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;} 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="updateRequestDto"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of UpdateResponseDto</returns>
        public Client.ApiResponse<UpdateResponseDto> MoveItemsWithHttpInfo(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0)
        {
            // verify the required parameter 'projectKey' is set
            if (projectKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'projectKey' when calling TreeApi->MoveItems");
            // verify the required parameter 'updateRequestDto' is set
            if (updateRequestDto == null)
                throw new Client.ApiException(400, "Missing required parameter 'updateRequestDto' when calling TreeApi->MoveItems");

            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("projectKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(projectKey)); // path parameter
            // The whole request DTO is sent as one body, and the server applies its operations in
            // the order they appear.
            localVarRequestOptions.Data = updateRequestDto;

            localVarRequestOptions.Operation = "TreeApi.MoveItems";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = this.Client.Put<UpdateResponseDto>("/rest/api/1/tree/projects/{projectKey}/items", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("MoveItems", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// operations that can be performed within the tree item based on updateRequestDto. Each operation will be performed in the same order as it was send in the request body and result will be returned as updateResponseDto Example of MOVE operation {\&quot;op\&quot;: \&quot;MOVE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;destId\&quot;: \&quot;root\&quot;, \&quot;neighbourPosition\&quot;: 1} Example of MOVE operation while setting new parent for item {\&quot;op\&quot;: \&quot;MOVE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;destId\&quot;: \&quot;TO-40\&quot;, \&quot;destPosition\&quot;: 3} Example of UPDATE operation {\&quot;op\&quot;: \&quot;UPDATE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;property\&quot;: \&quot;projectGroup\&quot;, \&quot;value\&quot;: 17} Example of UNGROUP operation: {\&quot;op\&quot;: \&quot;UNGROUP\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;} 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="updateRequestDto"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UpdateResponseDto</returns>
        public async System.Threading.Tasks.Task<UpdateResponseDto> MoveItemsAsync(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            ApiResponse<UpdateResponseDto> localVarResponse = await MoveItemsWithHttpInfoAsync(projectKey, updateRequestDto, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// operations that can be performed within the tree item based on updateRequestDto. Each operation will be performed in the same order as it was send in the request body and result will be returned as updateResponseDto Example of MOVE operation {\&quot;op\&quot;: \&quot;MOVE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;destId\&quot;: \&quot;root\&quot;, \&quot;neighbourPosition\&quot;: 1} Example of MOVE operation while setting new parent for item {\&quot;op\&quot;: \&quot;MOVE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;destId\&quot;: \&quot;TO-40\&quot;, \&quot;destPosition\&quot;: 3} Example of UPDATE operation {\&quot;op\&quot;: \&quot;UPDATE\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;, \&quot;property\&quot;: \&quot;projectGroup\&quot;, \&quot;value\&quot;: 17} Example of UNGROUP operation: {\&quot;op\&quot;: \&quot;UNGROUP\&quot;, \&quot;idOrJiraIssueKey\&quot;: \&quot;TO-41\&quot;} 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="updateRequestDto"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UpdateResponseDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<UpdateResponseDto>> MoveItemsWithHttpInfoAsync(string projectKey, UpdateRequestDto updateRequestDto, int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken))
        {
            // verify the required parameter 'projectKey' is set
            if (projectKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'projectKey' when calling TreeApi->MoveItems");
            // verify the required parameter 'updateRequestDto' is set
            if (updateRequestDto == null)
                throw new Client.ApiException(400, "Missing required parameter 'updateRequestDto' when calling TreeApi->MoveItems");

            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("projectKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(projectKey)); // path parameter
            localVarRequestOptions.Data = updateRequestDto;

            localVarRequestOptions.Operation = "TreeApi.MoveItems";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PutAsync<UpdateResponseDto>("/rest/api/1/tree/projects/{projectKey}/items", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("MoveItems", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// removes an item from the tree by id or Jira issue key
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="idOrJiraIssueKey">issue&#39;s id or Jira issue key</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>RemovedItemsDto</returns>
        public RemovedItemsDto RemoveItems(string projectKey, string idOrJiraIssueKey, int operationIndex = 0)
        {
            // Only the removed items are returned; use the WithHttpInfo form for status and
            // headers.
            ApiResponse<RemovedItemsDto> localVarResponse = RemoveItemsWithHttpInfo(projectKey, idOrJiraIssueKey);
            return localVarResponse.Data;
        }

        /// <summary>
        /// removes an item from the tree by id or Jira issue key
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="idOrJiraIssueKey">issue&#39;s id or Jira issue key</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of RemovedItemsDto</returns>
        public Client.ApiResponse<RemovedItemsDto> RemoveItemsWithHttpInfo(string projectKey, string idOrJiraIssueKey, int operationIndex = 0)
        {
            // verify the required parameter 'projectKey' is set
            if (projectKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'projectKey' when calling TreeApi->RemoveItems");
            // verify the required parameter 'idOrJiraIssueKey' is set
            if (idOrJiraIssueKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'idOrJiraIssueKey' when calling TreeApi->RemoveItems");

            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            // A DELETE here sends no body, so no content type is offered.
            String[] _contentTypes = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("projectKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(projectKey)); // path parameter
            // The item id or issue key goes in the query string, not the path, because the DELETE
            // path ends at /items.
            localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "idOrJiraIssueKey", idOrJiraIssueKey)); // query parameter

            localVarRequestOptions.Operation = "TreeApi.RemoveItems";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = this.Client.Delete<RemovedItemsDto>("/rest/api/1/tree/projects/{projectKey}/items", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("RemoveItems", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// removes an item from the tree by id or Jira issue key
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="idOrJiraIssueKey">issue&#39;s id or Jira issue key</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of RemovedItemsDto</returns>
        public async System.Threading.Tasks.Task<RemovedItemsDto> RemoveItemsAsync(string projectKey, string idOrJiraIssueKey, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            ApiResponse<RemovedItemsDto> localVarResponse = await RemoveItemsWithHttpInfoAsync(projectKey, idOrJiraIssueKey, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// removes an item from the tree by id or Jira issue key
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectKey"></param>
        /// <param name="idOrJiraIssueKey">issue&#39;s id or Jira issue key</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RemovedItemsDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<RemovedItemsDto>> RemoveItemsWithHttpInfoAsync(string projectKey, string idOrJiraIssueKey, int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken))
        {
            // verify the required parameter 'projectKey' is set
            if (projectKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'projectKey' when calling TreeApi->RemoveItems");
            // verify the required parameter 'idOrJiraIssueKey' is set
            if (idOrJiraIssueKey == null)
                throw new Client.ApiException(400, "Missing required parameter 'idOrJiraIssueKey' when calling TreeApi->RemoveItems");

            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            String[] _contentTypes = new String[] {
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            localVarRequestOptions.PathParameters.Add("projectKey", R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToString(projectKey)); // path parameter
            localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "idOrJiraIssueKey", idOrJiraIssueKey)); // query parameter

            localVarRequestOptions.Operation = "TreeApi.RemoveItems";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.DeleteAsync<RemovedItemsDto>("/rest/api/1/tree/projects/{projectKey}/items", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("RemoveItems", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Searches for specified issues by specified search terms Example of searching for issues of KUP and TO project with summary containing &#39;Single story&#39; text using OR operator {\&quot;searchTerms\&quot;: [ { \&quot;terms\&quot;: [ \&quot;KUP\&quot;, \&quot;TO\&quot; ], \&quot;field\&quot;: \&quot;projectKey\&quot; }, { \&quot;terms\&quot;: [ \&quot;Single story\&quot; ], \&quot;field\&quot;: \&quot;summary\&quot; } ], \&quot;operator\&quot;: \&quot;OR\&quot; } 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="searchRequestDto"></param>
        /// <param name="startAt">The starting index of the returned search result array. (optional, default to 0)</param>
        /// <param name="maxResults">The ending (maximum) index of the returned search array (optional, default to 50)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>PaginatedResponseDto</returns>
        public PaginatedResponseDto SearchItems(SearchRequestDto searchRequestDto, int? startAt = default(int?), int? maxResults = default(int?), int operationIndex = 0)
        {
            // Only the page of results is returned; use the WithHttpInfo form for status and
            // headers.
            ApiResponse<PaginatedResponseDto> localVarResponse = SearchItemsWithHttpInfo(searchRequestDto, startAt, maxResults);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Searches for specified issues by specified search terms Example of searching for issues of KUP and TO project with summary containing &#39;Single story&#39; text using OR operator {\&quot;searchTerms\&quot;: [ { \&quot;terms\&quot;: [ \&quot;KUP\&quot;, \&quot;TO\&quot; ], \&quot;field\&quot;: \&quot;projectKey\&quot; }, { \&quot;terms\&quot;: [ \&quot;Single story\&quot; ], \&quot;field\&quot;: \&quot;summary\&quot; } ], \&quot;operator\&quot;: \&quot;OR\&quot; } 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="searchRequestDto"></param>
        /// <param name="startAt">The starting index of the returned search result array. (optional, default to 0)</param>
        /// <param name="maxResults">The ending (maximum) index of the returned search array (optional, default to 50)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of PaginatedResponseDto</returns>
        public Client.ApiResponse<PaginatedResponseDto> SearchItemsWithHttpInfo(SearchRequestDto searchRequestDto, int? startAt = default(int?), int? maxResults = default(int?), int operationIndex = 0)
        {
            // verify the required parameter 'searchRequestDto' is set
            if (searchRequestDto == null)
                throw new Client.ApiException(400, "Missing required parameter 'searchRequestDto' when calling TreeApi->SearchItems");

            // Search takes no project key; the project is chosen through the search terms in the
            // body.
            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            // Both paging values are optional; each is left out when null, and the server then
            // uses 0 for startAt and 50 for maxResults.
            if (startAt != null)
                localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "startAt", startAt)); // query parameter
            if (maxResults != null)
                localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "maxResults", maxResults)); // query parameter
            // The search terms travel as a JSON body, so this query is sent as a POST even though
            // it only reads.
            localVarRequestOptions.Data = searchRequestDto;

            localVarRequestOptions.Operation = "TreeApi.SearchItems";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = this.Client.Post<PaginatedResponseDto>("/rest/api/1/tree/search", localVarRequestOptions, this.Configuration);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("SearchItems", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Searches for specified issues by specified search terms Example of searching for issues of KUP and TO project with summary containing &#39;Single story&#39; text using OR operator {\&quot;searchTerms\&quot;: [ { \&quot;terms\&quot;: [ \&quot;KUP\&quot;, \&quot;TO\&quot; ], \&quot;field\&quot;: \&quot;projectKey\&quot; }, { \&quot;terms\&quot;: [ \&quot;Single story\&quot; ], \&quot;field\&quot;: \&quot;summary\&quot; } ], \&quot;operator\&quot;: \&quot;OR\&quot; } 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="searchRequestDto"></param>
        /// <param name="startAt">The starting index of the returned search result array. (optional, default to 0)</param>
        /// <param name="maxResults">The ending (maximum) index of the returned search array (optional, default to 50)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of PaginatedResponseDto</returns>
        public async System.Threading.Tasks.Task<PaginatedResponseDto> SearchItemsAsync(SearchRequestDto searchRequestDto, int? startAt = default(int?), int? maxResults = default(int?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            ApiResponse<PaginatedResponseDto> localVarResponse = await SearchItemsWithHttpInfoAsync(searchRequestDto, startAt, maxResults, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Searches for specified issues by specified search terms Example of searching for issues of KUP and TO project with summary containing &#39;Single story&#39; text using OR operator {\&quot;searchTerms\&quot;: [ { \&quot;terms\&quot;: [ \&quot;KUP\&quot;, \&quot;TO\&quot; ], \&quot;field\&quot;: \&quot;projectKey\&quot; }, { \&quot;terms\&quot;: [ \&quot;Single story\&quot; ], \&quot;field\&quot;: \&quot;summary\&quot; } ], \&quot;operator\&quot;: \&quot;OR\&quot; } 
        /// </summary>
        /// <exception cref="R4JCloudLibrary.OpenAPITools.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="searchRequestDto"></param>
        /// <param name="startAt">The starting index of the returned search result array. (optional, default to 0)</param>
        /// <param name="maxResults">The ending (maximum) index of the returned search array (optional, default to 50)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PaginatedResponseDto)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PaginatedResponseDto>> SearchItemsWithHttpInfoAsync(SearchRequestDto searchRequestDto, int? startAt = default(int?), int? maxResults = default(int?), int operationIndex = 0, CancellationToken cancellationToken = default(CancellationToken))
        {
            // verify the required parameter 'searchRequestDto' is set
            if (searchRequestDto == null)
                throw new Client.ApiException(400, "Missing required parameter 'searchRequestDto' when calling TreeApi->SearchItems");

            Client.RequestOptions localVarRequestOptions = new Client.RequestOptions();

            String[] _contentTypes = new String[] {
                "application/json"
            };

            // to determine the Content-Type header
            String localVarHttpContentType = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarHttpContentType != null) localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarHttpContentType);

            String[] _accepts = new String[] {
                "application/json"
            };

            // to determine the Accept header
            String localVarHttpHeaderAccept = R4JCloudLibrary.OpenAPITools.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarHttpHeaderAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarHttpHeaderAccept);

            if (startAt != null)
                localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "startAt", startAt)); // query parameter
            if (maxResults != null)
                localVarRequestOptions.QueryParameters.Add(R4JCloudLibrary.OpenAPITools.Client.ClientUtils.ParameterToMultiMap("", "maxResults", maxResults)); // query parameter
            localVarRequestOptions.Data = searchRequestDto;

            localVarRequestOptions.Operation = "TreeApi.SearchItems";
            localVarRequestOptions.OperationIndex = operationIndex;

            // make the HTTP request
            var localVarResponse = await this.AsynchronousClient.PostAsync<PaginatedResponseDto>("/rest/api/1/tree/search", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            if (ExceptionFactory != null)
            {
                Exception _exception = ExceptionFactory("SearchItems", localVarResponse);
                if (_exception != null) throw _exception;
            }

            return localVarResponse;
        }
    }
}
