/*
 * Builds a list of helpers for the user's vehicles whose keys are menu keys, takes the pieces
 * collection from the same object, marks the service ready and raises the ready event. Lookups by
 * menu key or id search that list, so they need GlobalInitialization to have run first.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using VehicleDatabase;
using VehicleDatabase.DataModel;
using VehicleFactory;

namespace TellaDor.Services
{
    public class VehicleDatabaseService : MonoBehaviour, IVehicleDatabaseService, IGlobalService, IService
    {
        public event ServiceReady OnServiceReady;
        public event ServiceInitializationFailed OnServiceFailed;
        public bool IsServiceReady { get; private set; }
        public string ServiceName => GetType().Name;
        public List<UserVehicleHelper> UserVehicles { get; private set; }
        public VehiclePiecesCollection PiecesCollection { get; private set; }

        [SerializeField] private DataModelManager dataModelManager = null;

        public void GlobalInitialization()
        {
            CreateCollection();

            PiecesCollection = GetComponent<VehiclePiecesCollection>();

            IsServiceReady = true;

            // Raised only after the list and pieces collection are set, so listeners can query
            // straight away.
            OnServiceReady?.Invoke(this);
        }

        private void CreateCollection()
        {
            UserVehicles = new List<UserVehicleHelper>();
            foreach (UserVehicle uv in FilterUserVehicleByKeys(VehicleDatabaseHelper.GetAllMenuKeys(), dataModelManager.userData.userVehicles))
            {
                var helper = new UserVehicleHelper();

                helper.Init(dataModelManager.userData, uv.id);

                UserVehicles.Add(helper);
            }
        }

        private IEnumerable<UserVehicle> FilterUserVehicleByKeys(IEnumerable<string> menuKeys, IEnumerable<UserVehicle> userVehicles)
        {
            // Vehicles whose key is not a menu key are dropped.
            return userVehicles.Where(uv => menuKeys.Contains(uv.key));
        }

        public UserVehicleHelper GetByMenuKey(string menuKey)
        {
            // Returns null when nothing matches; with duplicate keys, the first in list order
            // wins.
            return UserVehicles.FirstOrDefault(helper => helper.UserVehicle.key == menuKey);
        }

        public UserVehicleHelper GetById(int id)
        {
            return UserVehicles.FirstOrDefault(helper => helper.UserVehicle.id == id);
        }

        public string GetMenuKeyFromId(int id)
        {
            // Reads the unfiltered user data rather than the helper list.
            return dataModelManager.userData.userVehicles.GetById(id).key;
        }
    }
}
