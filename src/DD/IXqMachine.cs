/*
 * Declares the state-machine contracts: a base with an add/remove status and a per-update hook,
 * and a generic extension keyed by a struct enum that creates sub-states, exposes all of them in a
 * dictionary keyed by that enum, reports the current one and switches state.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace DD
{
    public enum MachineAddRemoveState//实体机的状态
    {
        NO_ADDREMOVE,
        Add,
        Remove
    }
    #region 状态机
    //最上层基类，无状态枚举，经常用于Mono，DDLayer, DDRole等大型实体。
    public interface IMachine状态机无须状态枚举//状态机: DDObject, DDLayer, DDRole
    {
        MachineAddRemoveState CurrentAddRemoveState { get; set; }
        void OnUpdate状态机更新();
    }

    //大型实体可用
    public interface IXqMachine状态机<XqStateEnum状态枚举> : IMachine状态机无须状态枚举
        where XqStateEnum状态枚举 : struct, IComparable//状态机
    {
        //在机器中创建一个子状态
        IXqState子状态<XqStateEnum状态枚举> CreateState创建子状态(XqStateEnum状态枚举 aStateEnum);

        //取得状态机内所有状态的集合
        Dictionary<XqStateEnum状态枚举, IXqState子状态<XqStateEnum状态枚举>> GetAllStates取所有子状态集合();

        //返回当前状态机正在运行的状态
        IXqState子状态<XqStateEnum状态枚举> GetCurrentState取当前状态();

        //修改machine的状态
        void ChangeState修改状态(XqStateEnum状态枚举 aState);//程序把状态，转换成状态机
    }
    #endregion
}
