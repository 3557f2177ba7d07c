/*
 * Each frame, moves two hand transforms to track the player's VR hands and sets two animator bools
 * on each: _ZuoShouWeiZhi follows the left controller, _YouShouWeiZhi the right. Start finds the
 * player body and both controller hands once, and Update relies on them. For each hand HandFollow
 * picks one of three cases: the held object's touch pose override with the Gun flag on, the held
 * object's position with the tracked hand's rotation and the Mag flag on, or the tracked hand pose
 * with both flags off.
 */
using UnityEngine;
using FistVR;


namespace PrineRen
{
    partial class HandFollowing : MonoBehaviour
    {
        public Transform _ZuoShouWeiZhi, _YouShouWeiZhi;
        /// <summary>
        /// Names of Animator bool parameters; both must exist on the Animator found under each hand
        /// transform.
        /// </summary>
        public string handAnimaControName_Mag, handAnimaControName_Gun;
        private GameObject _player;
        private FVRViveHand leftHand, rightHand;
        // Start is called before the first frame update
        void Start()
        {
            // Requires an FVRPlayerBody in the scene with direct children named exactly
            // "Controller (left)" and "Controller (right)", each carrying an FVRViveHand.
            _player = FindObjectOfType<FVRPlayerBody>().gameObject;
            leftHand = _player.transform.Find("Controller (left)").GetComponent<FVRViveHand>();
            rightHand = _player.transform.Find("Controller (right)").GetComponent<FVRViveHand>();
        }

        // Update is called once per frame
        void Update()
        {
            HandFollow();
        }
        void HandFollow()
        {
            if (leftHand.CurrentInteractable != null)
            {
                // With a touch pose override, the hand copies that transform's full position and
                // rotation, matching the grip point the held object defines.
                if (leftHand.CurrentInteractable.GetComponent<FVRInteractiveObject>().PoseOverride_Touch != null)
                {
                    _ZuoShouWeiZhi.position = leftHand.CurrentInteractable.GetComponent<FVRInteractiveObject>().PoseOverride_Touch.position;
                    _ZuoShouWeiZhi.rotation = leftHand.CurrentInteractable.GetComponent<FVRInteractiveObject>().PoseOverride_Touch.rotation;
                    // Both bools are written in every case, so a flag left on from the previous
                    // frame's case is always cleared.
                    _ZuoShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Mag, false);
                    _ZuoShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Gun, true);
                }
                else
                {
                    // Without an override, only position comes from the held object; rotation
                    // stays that of the tracked left hand.
                    _ZuoShouWeiZhi.position = leftHand.CurrentInteractable.gameObject.transform.position;
                    _ZuoShouWeiZhi.rotation = GM.CurrentMovementManager.LeftHand.rotation;
                    _ZuoShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Mag, true);
                    _ZuoShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Gun, false);
                }
            }
            else
            {
                // Nothing held: mirror the tracked hand pose from GM.CurrentMovementManager and
                // turn both flags off.
                _ZuoShouWeiZhi.position = GM.CurrentMovementManager.LeftHand.position;
                _ZuoShouWeiZhi.rotation = GM.CurrentMovementManager.LeftHand.rotation;
                _ZuoShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Mag, false);
                _ZuoShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Gun, false);
            }
            // The right hand handles the same three cases, testing the empty case first; the
            // result matches the left-hand logic.
            if (rightHand.CurrentInteractable == null)
            {
                _YouShouWeiZhi.position = GM.CurrentMovementManager.RightHand.position;
                _YouShouWeiZhi.rotation = GM.CurrentMovementManager.RightHand.rotation;
                _YouShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Mag, false);
                _YouShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Gun, false);
            }
            else
            {
                if (rightHand.CurrentInteractable.GetComponent<FVRInteractiveObject>().PoseOverride_Touch != null)
                {
                    _YouShouWeiZhi.position = rightHand.CurrentInteractable.gameObject.GetComponent<FVRInteractiveObject>().PoseOverride_Touch.position;
                    _YouShouWeiZhi.rotation = rightHand.CurrentInteractable.gameObject.GetComponent<FVRInteractiveObject>().PoseOverride_Touch.rotation;
                    _YouShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Mag, false);
                    _YouShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Gun, true);
                }
                else
                {
                    _YouShouWeiZhi.position = rightHand.CurrentInteractable.gameObject.transform.position;
                    _YouShouWeiZhi.rotation = GM.CurrentMovementManager.RightHand.rotation;
                    _YouShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Mag, true);
                    _YouShouWeiZhi.GetComponentInChildren<Animator>().SetBool(handAnimaControName_Gun, false);
                }


            }
        }
    }
}
