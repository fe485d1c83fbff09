namespace R4JCloudLibrary.OpenAPITools.Model
{
    /// <summary>
    /// Where an item stands after an operation
    /// </summary>
    public class UpdateResponseDto
    {
        /// <summary>
        /// Gets or Sets Op
        /// </summary>
        public string Op { get; set; }

        /// <summary>
        /// Gets or Sets the item's id or Jira issue key
        /// </summary>
        public string IdOrJiraIssueKey { get; set; }

        /// <summary>
        /// Gets or Sets the id of the item's parent
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// Gets or Sets the item's index among its parent's children
        /// </summary>
        public int Position { get; set; }
    }
}
