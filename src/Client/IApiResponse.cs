using System.Net;

namespace R4JCloudLibrary.OpenAPITools.Client
{
    /// <summary>
    /// Provides a non-generic contract for the ApiResponse wrapper.
    /// </summary>
    public interface IApiResponse
    {
        /// <summary>
        /// Gets the status code (HTTP status code); 0 when no answer came
        /// </summary>
        /// <value>The status code.</value>
        HttpStatusCode StatusCode { get; }

        /// <summary>
        /// The raw content of this response
        /// </summary>
        string RawContent { get; }

        /// <summary>
        /// The error text of this response, when the request failed
        /// </summary>
        string ErrorText { get; }
    }
}
