// Replaces DOTween's Sequence; declared only, as no caller builds one.
namespace DG.Tweening;

public class Sequence : Tween
{
    Sequence() : base(null, 0f, null)
    {
    }
}
