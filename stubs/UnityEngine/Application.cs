// Plain stand-in for the Unity engine's Application class, not Unity itself.
// Outside Unity no licensed engine runs, so it reports no version.
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// Fixed empty value here; real Unity returns the running engine's version string.
        /// </summary>
        public static string unityVersion => "";
    }
}
