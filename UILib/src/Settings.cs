/*
 * Holds one process-wide settable path; instances carry no state.
 */
namespace UILib
{
    public class Settings
    {
        public static string ApplicationDataFolder { get; set; }
        public Settings()
        {
        }
    }
}
