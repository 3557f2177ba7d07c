// The game's part: it loads the plugin, lays out the scene and runs frames.
using System;
using DalbeTia.GirlsFrontline_OTS14_PlayerBody;
using FistVR;
using PrineRen;
using UnityEngine;
using UnityEngine.AI;
public static class Game
{
    /// <summary>
    /// Load fills these statics once, and Main and the tests drive and read the scene through them.
    /// </summary>
    public static FVRViveHand leftHand, rightHand;
    public static Transform leftModel, rightModel;
    public static FVRInteractiveObject gun, mag;
    public static control_component sight;
    public static controll_component muzzle;
    public static RandomMovement walker;
    public static void Load()
    {
        // AddComponent calls the plugin's Awake, if it has one, before the rest of the scene
        // exists.
        new GameObject("BepInEx").AddComponent<GirlsFrontline_OTS14_PlayerBodyPlugin>();
        var rig = new GameObject("[CameraRig]Fixed");
        rig.AddComponent<FVRPlayerBody>();
        var movement = GM.CurrentMovementManager = rig.AddComponent<FVRMovementManager>();
        // Each Place number marks a pose source: left hand 1, right hand 2, grip 3, mag 4. A
        // model's position x and rotation y then show which one it copied.
        Place(leftHand = new GameObject("Controller (left)").AddComponent<FVRViveHand>(), 1).SetParent(rig.transform);
        Place(rightHand = new GameObject("Controller (right)").AddComponent<FVRViveHand>(), 2).SetParent(rig.transform);
        (movement.LeftHand, movement.RightHand) = (leftHand.transform, rightHand.transform);
        var body = new GameObject("body").AddComponent<HandFollowing>();
        body._ZuoShouWeiZhi = leftModel = new GameObject("left hand model").AddComponent<Animator>().transform;
        body._YouShouWeiZhi = rightModel = new GameObject("right hand model").AddComponent<Animator>().transform;
        (body.handAnimaControName_Mag, body.handAnimaControName_Gun) = ("Mag", "Gun");
        gun = new GameObject("gun").AddComponent<FVRInteractiveObject>();
        gun.PoseOverride_Touch = Place(new GameObject("grip").transform, 3);
        Place(mag = new GameObject("mag").AddComponent<FVRInteractiveObject>(), 4);
        sight = new GameObject("sight").AddComponent<control_component>();
        (sight.Rot, sight.Comp, sight.Comp2) = (new GameObject("lever"), new GameObject("sight up"), new GameObject("sight down"));
        muzzle = new GameObject("muzzle").AddComponent<controll_component>();
        (muzzle.Rot, muzzle.Comp) = (sight.Rot, new GameObject("muzzle brake"));
        walker = new GameObject("walker").AddComponent<RandomMovement>();
        (walker.centrePoint, walker.range) = (new GameObject("centre").transform, 1);
        // RandomMovement's Awake has already run when this agent is added, so the agent is there
        // only for its Start and Update.
        walker.gameObject.AddComponent<NavMeshAgent>();
    }
    /// <summary>
    /// Sets position (n, 1, n) and rotation (0, n, 0, 1) and returns the transform for chaining.
    /// For example, n = 3 puts the grip at (3, 1, 3).
    /// </summary>
    static Transform Place(Component thing, float n)
    {
        (thing.transform.position, thing.transform.rotation) = (new Vector3(n, 1, n), new Quaternion(0, n, 0, 1));
        return thing.transform;
    }
    static void Main()
    {
        Load();
        OtherLoader.OtherLoader.Queued.ForEach(Console.WriteLine);
        for (int frame = 1; frame <= 3; frame++)
        {
            // The left hand is empty in frame 1 and holds the gun from frame 2 on, so the printed
            // left model can be compared before and after.
            if (frame == 2) leftHand.CurrentInteractable = gun;
            // Gives lever angles (30, 6), (60, 12) and (90, 18) in frames 1 to 3.
            sight.Rot.transform.localEulerAngles = new Vector3(30 * frame, 6 * frame, 0);
            MonoBehaviour.Frame();
            Console.WriteLine($"{frame}: left hand {leftModel.position} Gun {leftModel.GetComponent<Animator>().GetBool("Gun")}; sight up {sight.Comp.activeSelf} down {sight.Comp2.activeSelf}; muzzle brake {muzzle.Comp.activeSelf}; walker to {walker.agent.destination}");
            // The stub agent never moves, so the walker is put on its destination by hand to
            // arrive before the next frame.
            walker.transform.position = walker.agent.destination;
        }
    }
}
