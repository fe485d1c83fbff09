using System.Collections.Generic;

namespace R4JCloudLibrary.OpenAPITools.Model
{
    /// <summary>
    /// An item of a tree, with its children
    /// </summary>
    public class TreeItemDto
    {
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or Sets Summary
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// Gets or Sets Properties
        /// </summary>
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        /// Gets or Sets Children
        /// </summary>
        public List<TreeItemDto> Children { get; set; }
    }
}
