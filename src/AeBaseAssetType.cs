namespace Ae.Engine
{
    /// <summary>
    /// Types of content assets.
    /// </summary>
    public enum AeBaseAssetType
    {
        /// <summary>
        /// For text documents, markdown, etc.
        /// </summary>
        Text = 0,
        /// <summary>
        /// For code assets.
        /// </summary>
        Code = 1,
        /// <summary>
        /// For audio assets.
        /// </summary>
        Sound = 2,
        /// <summary>
        /// For d2d1 bitmaps.
        /// </summary>
        Image = 3,
    }
}
