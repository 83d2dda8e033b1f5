namespace Ae.Engine
{
    public enum AeWeaponsLockType
    {
        /// <summary>
        /// Default value, meaning there is no lock and nothing is fired.
        /// </summary>
        None,
        /// <summary>
        /// Left by a radar lock on a sprite in a specific direction. Keeps firing until explicitly cleared.
        /// </summary>
        Hard,
        /// <summary>
        /// Left by a radar lock that is no longer active. Stops firing as soon as the barrel is no longer aligned with the locked location.
        /// </summary>
        Soft,
    }
}
