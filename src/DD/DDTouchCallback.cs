/*
 * Delegate that receives a DDTouch and returns a bool result.
 */
namespace DD
{
    public delegate bool DDTouchCallback(DDTouch touch);
}
