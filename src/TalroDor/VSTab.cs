/*
 * Enum of tabs; its one member is Welcome.
 */
namespace TalroDor
{
    public enum VSTab
    {
        Welcome
    }
}
