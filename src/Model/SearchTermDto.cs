using System.Collections.Generic;

namespace R4JCloudLibrary.OpenAPITools.Model
{
    /// <summary>
    /// A field and the values that match it
    /// </summary>
    public class SearchTermDto
    {
        /// <summary>
        /// Gets or Sets Field (projectKey, summary or key)
        /// </summary>
        public string Field { get; set; }

        /// <summary>
        /// Gets or Sets Terms
        /// </summary>
        public List<string> Terms { get; set; }
    }
}
