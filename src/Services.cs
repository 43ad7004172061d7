/*
 * Declares the service contracts: a name, a global initialization step, lookups between ids, menu
 * keys and helpers, and delegates for ready or failed services.
 */
using VehicleDatabase;

namespace TellaDor.Services
{
    public delegate void ServiceReady(IService service);
    public delegate void ServiceInitializationFailed(IService service);

    public interface IService
    {
        string ServiceName { get; }
    }

    public interface IGlobalService
    {
        void GlobalInitialization();
    }

    public interface IVehicleDatabaseService
    {
        UserVehicleHelper GetByMenuKey(string menuKey);
        UserVehicleHelper GetById(int id);
        string GetMenuKeyFromId(int id);
    }
}
