namespace FenriVo.InterAppCom
{
    /// <summary>
    /// The contract every service link between the manager and a service program extends.
    /// </summary>
    public interface BaseService
    {
    }
}
