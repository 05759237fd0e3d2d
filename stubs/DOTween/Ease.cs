// Replaces DOTween's Ease, with the eases used.
namespace DG.Tweening;

public enum Ease
{
    Linear,
    OutQuad,
    OutBack,
    OutBounce,
}
