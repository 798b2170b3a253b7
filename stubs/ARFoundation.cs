// A stand-in for AR Foundation and the AR device under it, which these machines lack: only what the
// project's scripts and the example call. ARDevice is the stand-in's own: the floor planes that the
// device tracks, a pose each, as the host gives them.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.XR.ARSubsystems;

namespace UnityEngine.XR.ARSubsystems
{
    [System.Flags]
    public enum TrackableType
    {
        Planes = 1
    }
}

namespace UnityEngine.XR.ARFoundation
{
    public static class ARDevice
    {
        public static readonly List<Pose> planes = new List<Pose>();
    }

    public struct ARRaycastHit
    {
        internal ARRaycastHit(Pose pose)
        {
            this.pose = pose;
        }

        public Pose pose { get; }
    }

    public class ARRaycastManager : MonoBehaviour
    {
        // One hit for each tracked plane when planes are asked for, nearest to the camera (at the
        // origin) first.
        public bool Raycast(Vector2 screenPoint, List<ARRaycastHit> hitResults, TrackableType trackableTypes)
        {
            hitResults.Clear();
            if ((trackableTypes & TrackableType.Planes) != 0)
                hitResults.AddRange(ARDevice.planes.OrderBy(p => p.position.sqrMagnitude).Select(p => new ARRaycastHit(p)));
            return hitResults.Count > 0;
        }
    }
}
