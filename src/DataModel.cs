/*
 * Holds user vehicles as plain data, an id and key each, reachable from a component, with lookup
 * by id.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace VehicleDatabase.DataModel
{
    public class DataModelManager : MonoBehaviour
    {
        public UserData userData;
    }

    public class UserData
    {
        public List<UserVehicle> userVehicles;
    }

    public class UserVehicle
    {
        public int id;
        public string key;
    }

    public static class UserVehicleListExtensions
    {
        /// <summary>
        /// Gives the first vehicle with that id, so with duplicate ids the earliest wins, and null
        /// when none matches.
        /// </summary>
        public static UserVehicle GetById(this List<UserVehicle> userVehicles, int id) => userVehicles.FirstOrDefault(uv => uv.id == id);
    }
}
