/*
 * Interface with one parameterless Open method for a more-apps feature.
 */
namespace DD
{
    public interface IDDMoreApps
    {
        void Open();
    }
}
