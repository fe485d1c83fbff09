namespace R4JCloudLibrary.OpenAPITools.Model
{
    /// <summary>
    /// One change to a tree: which item, and where it goes or what it sets
    /// </summary>
    public class UpdateRequestDto
    {
        /// <summary>
        /// Gets or Sets Op (MOVE, UPDATE or UNGROUP)
        /// </summary>
        public string Op { get; set; }

        /// <summary>
        /// Gets or Sets the item's id or Jira issue key
        /// </summary>
        public string IdOrJiraIssueKey { get; set; }

        /// <summary>
        /// Gets or Sets the id of the parent the item goes under; none means the root
        /// </summary>
        public string DestId { get; set; }

        /// <summary>
        /// Gets or Sets the index among the parent's children
        /// </summary>
        public int? DestPosition { get; set; }

        /// <summary>
        /// Gets or Sets the index within a sequence, used when DestPosition is not set
        /// </summary>
        public int? NeighbourPosition { get; set; }

        /// <summary>
        /// Gets or Sets the property an UPDATE sets
        /// </summary>
        public string Property { get; set; }

        /// <summary>
        /// Gets or Sets the value an UPDATE sets
        /// </summary>
        public object Value { get; set; }
    }
}
