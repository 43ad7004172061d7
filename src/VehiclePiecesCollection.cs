/*
 * An empty MonoBehaviour with no fields or methods of its own.
 */
using UnityEngine;

namespace VehicleFactory
{
    public class VehiclePiecesCollection : MonoBehaviour
    {
    }
}
