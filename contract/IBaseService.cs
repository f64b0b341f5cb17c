namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The common base of every service contract that a DynamicProxy can open a channel to.
    /// </summary>
    public interface IBaseService
    {
    }
}
