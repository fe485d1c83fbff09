using System.Collections.Generic;

namespace R4JCloudLibrary.OpenAPITools.Model
{
    /// <summary>
    /// One page of results
    /// </summary>
    public class PaginatedResponseDto
    {
        /// <summary>
        /// Gets or Sets StartAt
        /// </summary>
        public int StartAt { get; set; }

        /// <summary>
        /// Gets or Sets MaxResults
        /// </summary>
        public int MaxResults { get; set; }

        /// <summary>
        /// Gets or Sets Total, the count of all results
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// Gets or Sets Values, the results on this page
        /// </summary>
        public List<TreeItemDto> Values { get; set; }
    }
}
