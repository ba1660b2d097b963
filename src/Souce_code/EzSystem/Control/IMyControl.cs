namespace EzSystem
{
    /// <summary>
    /// 控件基接口。IEzControl与IDataWindow都由此接口派生。
    /// </summary>
    public interface IMyControl
    {
    }
}
