namespace Ae.Engine
{
    /// <summary>
    /// A primitive type of code.
    /// </summary>
    public enum AeCodeType
    {
        /// <summary>
        /// Just plain text.
        /// </summary>
        /// <remarks>
        /// Cannot be executed/compiled, will error if you attempt.
        /// </remarks>
        Text,
        /// <summary>
        /// C# code.
        /// </summary>
        CSharp,
        /// <summary>
        /// Javascript Object Notation.
        /// </summary>
        /// <remarks>
        /// Cannot be executed/compiled, will error if you attempt.
        /// </remarks>
        JSON,
        /// <summary>
        /// Extensible Markup Language.
        /// </summary>
        /// <remarks>
        /// Cannot be executed/compiled, will error if you attempt.
        /// </remarks>
        XML,
        /// <summary>
        /// Github Markdown.
        /// </summary>
        MarkDown
    }
}
