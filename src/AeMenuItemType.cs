namespace Ae.Engine
{
    public enum AeMenuItemType
    {
        /// <summary>
        /// Default value, meaning the item has not been given a type.
        /// </summary>
        Undefined,
        /// <summary>
        /// The text at the top of the menu.
        /// </summary>
        Title,
        /// <summary>
        /// Read-only text block.
        /// </summary>
        TextBlock,
        /// <summary>
        /// Item that may be selected.
        /// </summary>
        SelectableItem,
        /// <summary>
        /// Item that may be selected and edited (for user input).
        /// </summary>
        SelectableTextInput
    }
}
