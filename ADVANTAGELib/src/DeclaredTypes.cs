namespace ADVANTAGELib
{
    using System.Collections;

    // CCTV objects that the files pass and return but whose own interfaces they do not hold; no
    // GUID is known for them, so they are plain interfaces.
    public interface AdvCamera
    {
    }

    public interface AdvMonitor
    {
    }

    public interface AdvPreset
    {
    }

    public interface AdvPointGroup
    {
    }

    public interface AdvAuxiliary
    {
    }

    /// <summary>
    /// The level IAdvPermissions.CheckAccess asks about.
    /// </summary>
    public enum AdvAccessLevel
    {
    }

    /// <summary>
    /// The kind of component IAdvAccessComponentReader.GetComponents reads.
    /// </summary>
    public enum AdvAccessComponentType
    {
    }

    public struct AdvAccessLevelInfo
    {
    }

    public struct AdvAccessLevelItem
    {
    }

    /// <summary>
    /// What IAdvEmployeeManager.GetEmployees returns: the employees, enumerable as IAdvEmployee,
    /// through which employees are added and removed on the server.
    /// </summary>
    public interface IAdvEmployees : IEnumerable
    {
        void Add(IAdvEmployee employee);
        void Remove(IAdvEmployee employee);
    }

    public interface IAdvFilter
    {
    }

    public interface IAdvEmployeeWorkgroupsEventsCallback
    {
    }
}
