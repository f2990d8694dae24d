// Stand-in for KeyboardManager, which takes the desktop's system keys (Windows key, Alt+Tab,
// Ctrl+Esc) away from a playing baby and gives them back. Only the Windows desktop can do that,
// so this one only keeps whether they are disabled.
namespace LapToy
{
    internal static class KeyboardManager
    {
        public static bool SystemKeysDisabled;

        public static void DisableSystemKeys()
        {
            SystemKeysDisabled = true;
        }

        public static void EnableSystemKeys()
        {
            SystemKeysDisabled = false;
        }
    }
}
