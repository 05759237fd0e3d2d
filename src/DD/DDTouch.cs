namespace DD
{
    /// <summary>
    /// A touch handed to a DDTouchCallback.
    /// </summary>
    public class DDTouch
    {
    }
}
