using UnityEngine;

namespace DD
{
    /// <summary>
    /// FSM is the concrete type itself, so states can reach its members without casting.
    /// </summary>
    public interface IDDFsm<STATE, FSM>
        where STATE : struct, System.IComparable
        where FSM : class, IDDFsm<STATE, FSM>
    {
        //Return current state
        DDState<STATE, FSM> pCurrentState { get; }
        //Get or set current state by key, will do nothing if state not exist
        STATE pKey { get; set; }
        //Get state by key
        DDState<STATE, FSM> GetState(STATE aState);
        //Get or set default state
        STATE pDefaultKey { get; set; }
        //Set next state
        void SetNextState(STATE aKey, params object[] aData);
        //Add state
        void AddState(DDState<STATE, FSM> aState);
        //Update fsm, return if change state
        bool UpdateFsm();
        //Add empty state, do nothing when update
        void AddEmptyState(STATE aState);
        //Make sure fsm, not generic fsm
        FSM __pRealFsm { get; set; }
    }
}
