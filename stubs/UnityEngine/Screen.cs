// Stands in for Unity's Screen: the host sets its size, dpi and safe area.
namespace UnityEngine;

public static class Screen
{
    static Rect? sSafeArea;
    public static int width { get; set; } = 1080;
    public static int height { get; set; } = 1920;
    public static float dpi { get; set; } = 480f;

    // The whole screen unless the host sets it.
    public static Rect safeArea
    {
        get => sSafeArea ?? new Rect(0f, 0f, width, height);
        set => sSafeArea = value;
    }
}
