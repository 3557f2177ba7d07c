// Stand-in for H3VR's own classes: only what the mod reads.
using UnityEngine;
namespace FistVR
{
    public class FVRPlayerBody : MonoBehaviour { }
    public class FVRViveHand : MonoBehaviour { public FVRInteractiveObject CurrentInteractable; }
    public class FVRInteractiveObject : MonoBehaviour { public Transform PoseOverride_Touch; }
    public class FVRMovementManager : MonoBehaviour { public Transform LeftHand, RightHand; }
    public static class GM { public static FVRMovementManager CurrentMovementManager; }
}
