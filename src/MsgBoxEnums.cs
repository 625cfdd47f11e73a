/*
 * Option sets for a message box: animation, icon and button layout. Every member starts at 1, so a
 * default value of 0 matches no named member.
 */
namespace Ber
{
    public enum MsgBoxAnimateStyle
    {
        SlideDown = 1,
        FadeIn = 2,
        ZoomIn = 3,
    }

    public enum MsgBoxIcon
    {
        Application = 1,
        Exclamation = 2,
        Error = 3,
        Warning = 4,
        Information = 5,
        Question = 6,
        Shield = 7,
        Search = 8,
    }

    public enum MsgButtons
    {
        AbortRetryIgnore = 1,
        OK = 2,
        OKCancel = 3,
        RetryCancel = 4,
        YesNo = 5,
        YesNoCancel = 6,
        Custom2Buttons = 7,
        Custom3Buttons = 8,
    }
}
