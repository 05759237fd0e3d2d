namespace DD
{
    /// <summary>
    /// A state of an IDDFsm, keyed by STATE.
    /// </summary>
    public class DDState<STATE, FSM>
        where STATE : struct, System.IComparable
        where FSM : class, IDDFsm<STATE, FSM>
    {
    }
}
