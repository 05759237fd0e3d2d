// Replaces DOTween's RotateMode; a blendable rotation adds its change whatever the mode.
namespace DG.Tweening;

public enum RotateMode
{
    Fast,
    FastBeyond360,
}
