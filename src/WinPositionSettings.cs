/*
 * Holds the single user option, which is false until set.
 */
namespace WinPosition
{
    public class WinPositionSettings
    {
        public bool HideAtStartup { get; set; }
    }
}
