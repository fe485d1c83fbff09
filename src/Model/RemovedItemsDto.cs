using System.Collections.Generic;

namespace R4JCloudLibrary.OpenAPITools.Model
{
    /// <summary>
    /// The ids of the items that were removed
    /// </summary>
    public class RemovedItemsDto
    {
        /// <summary>
        /// Gets or Sets Ids
        /// </summary>
        public List<string> Ids { get; set; }
    }
}
