/*
 * Numbers the gesture kinds; None, at zero, stands for no gesture.
 */
namespace GameLib.GameInput.Gesture
{
    public enum GestureEnum
    {
        None = 0,
        Pinch = 1,
        Swipe = 2,
        Rotation = 3,
        Tap = 4,
    }
}
