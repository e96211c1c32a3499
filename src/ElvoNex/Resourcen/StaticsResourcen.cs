/*
 * Holds one shared ResourcenManager, created once when the type is initialised, so every caller
 * reads texts through the same instance.
 */
namespace ElvoNex.Resourcen
{
    /// <summary>
    /// The library's texts: StaticsResourcen.Resourcen["key"].
    /// </summary>
    public static class StaticsResourcen
    {
        private static readonly ResourcenManager _Resourcen = new ResourcenManager();

        public static ResourcenManager Resourcen
        {
            get { return _Resourcen; }
        }
    }
}
