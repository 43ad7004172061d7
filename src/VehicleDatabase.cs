/*
 * Supplies the fixed menu keys and a helper that binds to the user vehicle with a given id.
 */
using System.Collections.Generic;
using VehicleDatabase.DataModel;

namespace VehicleDatabase
{
    public static class VehicleDatabaseHelper
    {
        public static IEnumerable<string> GetAllMenuKeys() => new[] { "truck", "jeep", "car" };
    }

    public class UserVehicleHelper
    {
        public UserVehicle UserVehicle { get; private set; }

        /// <summary>
        /// With no vehicle of that id, UserVehicle is left null.
        /// </summary>
        public void Init(UserData userData, int id) => UserVehicle = userData.userVehicles.GetById(id);
    }
}
