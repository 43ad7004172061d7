// Plays the engine's part: builds the service's GameObject and starts it.
using System;
using System.Linq;
using System.Reflection;
using TellaDor.Services;
using UnityEngine;
using VehicleDatabase.DataModel;
using VehicleFactory;

public static class Program
{
    public static VehicleDatabaseService Start(params string[] keys)
    {
        var gameObject = new GameObject();
        var manager = gameObject.AddComponent<DataModelManager>();
        // Ids follow argument order from 1, so "jeep boat" gives 1 jeep and 2 boat.
        manager.userData = new UserData { userVehicles = keys.Select((key, i) => new UserVehicle { id = i + 1, key = key }).ToList() };
        gameObject.AddComponent<VehiclePiecesCollection>();
        var service = gameObject.AddComponent<VehicleDatabaseService>();
        // Sets the service's non-public dataModelManager field by reflection before
        // initialization; if no such field exists, GetField gives null and SetValue throws.
        typeof(VehicleDatabaseService).GetField("dataModelManager", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, manager);
        // Subscribed before GlobalInitialization so the handler is in place should readiness be
        // signalled during it.
        service.OnServiceReady += readyService => Console.WriteLine($"{readyService.ServiceName} ready");
        service.GlobalInitialization();
        return service;
    }

    public static void Main(string[] args)
    {
        IVehicleDatabaseService service = Start(args);
        // With "truck boat" this prints "1 truck: truck 1", then "2 boat:" with empty lookups,
        // since boat is not a menu key.
        for (int id = 1; id <= args.Length; id++)
        {
            var key = service.GetMenuKeyFromId(id);
            Console.WriteLine($"{id} {key}: {service.GetById(id)?.UserVehicle.key} {service.GetByMenuKey(key)?.UserVehicle.id}");
        }
    }
}
