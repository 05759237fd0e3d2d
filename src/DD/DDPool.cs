/*
 * Holds two global switches, one for sound effects and one for music, both on from the start until
 * SetAudioEnabled or SetMusicEnabled changes them.
 */
namespace DD
{
    /// <summary>
    /// Whether sound effects and music play.
    /// </summary>
    public static class DDPool
    {
        public static bool pAudioEnabled { get; private set; } = true;
        public static bool pMusicEnabled { get; private set; } = true;

        public static void SetAudioEnabled(bool aEnabled)
        {
            pAudioEnabled = aEnabled;
        }

        public static void SetMusicEnabled(bool aEnabled)
        {
            pMusicEnabled = aEnabled;
        }
    }
}
