namespace R4JCloudLibrary.OpenAPITools.Model
{
    /// <summary>
    /// A message from the service: an outcome or what was wrong
    /// </summary>
    public class RestApiErrorMessage
    {
        /// <summary>
        /// Gets or Sets Message
        /// </summary>
        public string Message { get; set; }
    }
}
