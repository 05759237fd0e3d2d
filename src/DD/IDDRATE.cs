/*
 * Interface exposing one parameterless Rate method, used for rating.
 */
using UnityEngine;
using DG.Tweening;//第三方动画的接口

namespace DD
{
    public interface IDDRATE
    {
        void Rate();
    }
}
