using System.Collections.Generic;

namespace R4JCloudLibrary.OpenAPITools.Model
{
    /// <summary>
    /// What to search for: terms, and how they combine
    /// </summary>
    public class SearchRequestDto
    {
        /// <summary>
        /// Gets or Sets SearchTerms
        /// </summary>
        public List<SearchTermDto> SearchTerms { get; set; }

        /// <summary>
        /// Gets or Sets Operator (AND or OR; AND when not set)
        /// </summary>
        public string Operator { get; set; }
    }
}
