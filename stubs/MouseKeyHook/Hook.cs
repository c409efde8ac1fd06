// Stand-in for the MouseKeyHook package (Gma.System.MouseKeyHook), which is not
// served here. Instead of a global Windows keyboard hook it raises KeyDown and
// KeyUp from the key messages that reach this program's own windows.
namespace Gma.System.MouseKeyHook
{
    public static class Hook
    {
        public static IKeyboardMouseEvents GlobalEvents()
        {
            return new KeyMessageFilter();
        }
    }
}
