namespace BelneLia.LanroVex.Infrastructure {
    /// <summary>
    /// Class to encapsulate information about a stream group.
    /// </summary>
    public class StreamGroupInfo {
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamGroupInfo"/> class.
        /// </summary>
        /// <param name="name">Name of the stream group.</param>
        /// <param name="description">Description of the stream group.</param>
        public StreamGroupInfo(string name, string description,
                               string template, bool isConditional,
                               bool isPropertyConditional,
                               string strLineStyle,
                               bool bIsBuiltInGroup,
                               bool bActive,
                               int iPriority) {
            // All values are set only here; every property has a private setter, so an instance
            // cannot be changed after construction.
            Name = name;
            Description = description;
            Template = template;
            IsConditional = isConditional;
            IsPropertyConditional = isPropertyConditional;
            LineStyle = strLineStyle;
            IsBuiltInGroup = bIsBuiltInGroup;
            Active = bActive;
            Priority = iPriority;
        }

        /// <summary>
        /// Name of the group.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Description of the group.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Template type of this stream group.
        /// </summary>
        public string Template { get; private set; }

        /// <summary>
        /// Is the stream group statement is conditional?
        /// </summary>
        public bool IsConditional { get; private set; }

        /// <summary>
        /// Is the IsPropertyConditional clause present in the stream group statement?
        /// </summary>
        public bool IsPropertyConditional { get; private set; }

        /// <summary>
        /// The plot line style of this stream group.
        /// </summary>
        public string LineStyle { get; private set; }

        /// <summary>
        /// Priority of the group.
        /// </summary>
        public int Priority { get; private set; }

        /// <summary>
        /// Active or not.
        /// </summary>
        public bool Active { get; private set; }

        /// <summary>
        /// True for a built-in stream group
        /// False for a user-defined stream group
        /// </summary>
        public bool IsBuiltInGroup { get; private set; }
    }
}
