using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace R4JCloudLibrary.OpenAPITools.Client
{
    /// <summary>
    /// Provides a default implementation of an Api client (both synchronous and asynchronous implementations),
    /// sending the requests through RestSharp, which reads and writes JSON with System.Text.Json.
    /// </summary>
    public class ApiClient : ISynchronousClient, IAsynchronousClient
    {
        private readonly RestClient _client;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" />, sending to the given base path.
        /// </summary>
        /// <param name="basePath">The target service's base path in URL format.</param>
        public ApiClient(string basePath)
        {
            _client = new RestClient(basePath);
        }

        private static RestRequest NewRequest(Method method, string path, RequestOptions options, IReadableConfiguration configuration)
        {
            var request = new RestRequest(path, method);
            foreach (var pathParam in options.PathParameters)
            {
                request.AddUrlSegment(pathParam.Key, pathParam.Value);
            }
            foreach (var queryParam in options.QueryParameters)
            {
                foreach (var value in queryParam.Value) request.AddQueryParameter(queryParam.Key, value);
            }
            foreach (var header in configuration.DefaultHeaders)
            {
                request.AddOrUpdateHeader(header.Key, header.Value);
            }
            foreach (var headerParam in options.HeaderParameters)
            {
                foreach (var value in headerParam.Value) request.AddOrUpdateHeader(headerParam.Key, value);
            }
            if (options.Data != null)
            {
                request.AddJsonBody(options.Data);
            }
            return request;
        }

        private static ApiResponse<T> ToApiResponse<T>(RestResponse<T> response)
        {
            var headers = new Multimap<string, string>();
            foreach (var header in response.Headers ?? [])
            {
                headers.Add(header.Name, header.Value);
            }
            foreach (var header in response.ContentHeaders ?? [])
            {
                headers.Add(header.Name, header.Value);
            }
            return new ApiResponse<T>
            {
                StatusCode = response.StatusCode,
                Headers = headers,
                Data = response.Data,
                RawContent = response.Content,
                ErrorText = response.ErrorMessage
            };
        }

        private ApiResponse<T> Execute<T>(Method method, string path, RequestOptions options, IReadableConfiguration configuration)
        {
            return ToApiResponse(_client.Execute<T>(NewRequest(method, path, options, configuration)));
        }

        private async Task<ApiResponse<T>> ExecuteAsync<T>(Method method, string path, RequestOptions options, IReadableConfiguration configuration, CancellationToken cancellationToken)
        {
            var response = await _client.ExecuteAsync<T>(NewRequest(method, path, options, configuration), cancellationToken).ConfigureAwait(false);
            return ToApiResponse(response);
        }

        /// <summary>
        /// Make a HTTP GET request (synchronous).
        /// </summary>
        public ApiResponse<T> Get<T>(string path, RequestOptions options, IReadableConfiguration configuration)
        {
            return Execute<T>(Method.Get, path, options, configuration);
        }

        /// <summary>
        /// Make a HTTP POST request (synchronous).
        /// </summary>
        public ApiResponse<T> Post<T>(string path, RequestOptions options, IReadableConfiguration configuration)
        {
            return Execute<T>(Method.Post, path, options, configuration);
        }

        /// <summary>
        /// Make a HTTP PUT request (synchronous).
        /// </summary>
        public ApiResponse<T> Put<T>(string path, RequestOptions options, IReadableConfiguration configuration)
        {
            return Execute<T>(Method.Put, path, options, configuration);
        }

        /// <summary>
        /// Make a HTTP DELETE request (synchronous).
        /// </summary>
        public ApiResponse<T> Delete<T>(string path, RequestOptions options, IReadableConfiguration configuration)
        {
            return Execute<T>(Method.Delete, path, options, configuration);
        }

        /// <summary>
        /// Make a HTTP GET request (async).
        /// </summary>
        public Task<ApiResponse<T>> GetAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration, CancellationToken cancellationToken = default)
        {
            return ExecuteAsync<T>(Method.Get, path, options, configuration, cancellationToken);
        }

        /// <summary>
        /// Make a HTTP POST request (async).
        /// </summary>
        public Task<ApiResponse<T>> PostAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration, CancellationToken cancellationToken = default)
        {
            return ExecuteAsync<T>(Method.Post, path, options, configuration, cancellationToken);
        }

        /// <summary>
        /// Make a HTTP PUT request (async).
        /// </summary>
        public Task<ApiResponse<T>> PutAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration, CancellationToken cancellationToken = default)
        {
            return ExecuteAsync<T>(Method.Put, path, options, configuration, cancellationToken);
        }

        /// <summary>
        /// Make a HTTP DELETE request (async).
        /// </summary>
        public Task<ApiResponse<T>> DeleteAsync<T>(string path, RequestOptions options, IReadableConfiguration configuration, CancellationToken cancellationToken = default)
        {
            return ExecuteAsync<T>(Method.Delete, path, options, configuration, cancellationToken);
        }
    }
}
