namespace R4JCloudLibrary.OpenAPITools.Client
{
    /// <summary>
    /// The global configuration, which every new API instance starts from.
    /// </summary>
    public static class GlobalConfiguration
    {
        /// <summary>
        /// Gets or sets the global configuration instance.
        /// </summary>
        public static IReadableConfiguration Instance { get; set; } = new Configuration();
    }
}
