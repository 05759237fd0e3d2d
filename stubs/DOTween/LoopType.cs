// Replaces DOTween's LoopType, with the type used.
namespace DG.Tweening;

public enum LoopType
{
    Yoyo,
}
