/*
 * Event names that UIManager dispatches through EventCenter when a window opens or closes and when
 * the language changes; the open and close events carry the window name.
 */
namespace GameLib.View
{
    public class UIEvent
    {
        public const string LanguageChangeEvent = "languageChangeEvent";
        public const string UIOpenStartEvent = "UIOpenStartEvent";
        public const string UIOpenEndEvent = "UIOpenEndEvent";
        public const string UICloseStartEvent = "UICloseStartEvent";
        public const string UICloseEndEvent = "UICloseEndEvent";
    }
}
