namespace DD
{
    //状态机的子状态
    public interface IXqState子状态<XqStateEnum状态枚举>
        where XqStateEnum状态枚举 : struct, System.IComparable
    {
    }
}
