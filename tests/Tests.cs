/*
 * Builds the scene once through Game.Load, then sets inputs on the shared hands, lever or walker,
 * runs one Frame and reads what the plugin's components changed. All tests share that one scene,
 * so each sets every input it depends on before calling Frame.
 */
using FistVR;
using UnityEngine;
using Xunit;
using static DalbeTia.GirlsFrontline_OTS14_PlayerBody.GirlsFrontline_OTS14_PlayerBodyPlugin;
using static Game;
using static UnityEngine.MonoBehaviour;
public class Tests
{
    static Tests() => Load();
    [Fact]
    public void PluginStartsAndQueuesItsBundle()
    {
        // The stub OtherLoader throws if the file is missing, so this passes only with an
        // otsplayerbody file in BasePath.
        Assert.Contains(System.IO.Path.Combine(BasePath, "otsplayerbody"), OtherLoader.OtherLoader.Queued);
    }
    [Fact]
    public void HandModelsFollowTheHandsAndWhatTheyHold()
    {
        // Per model: position x, rotation y (Game.Load: hands 1 and 2, grip 3, mag 4), Mag, Gun.
        Assert.Equal("1 1 False False, 2 2 False False", Hold(null, null));
        // With the gun in the left hand, its model takes the grip's 3 3. The mag moves the right
        // model to x 4, but rotation y stays the hand's 2.
        Assert.Equal("3 3 False True, 4 2 True False", Hold(gun, mag));
        Assert.Equal("4 1 True False, 3 3 False True", Hold(mag, gun));
    }
    static string Hold(FVRInteractiveObject inLeft, FVRInteractiveObject inRight)
    {
        (leftHand.CurrentInteractable, rightHand.CurrentInteractable) = (inLeft, inRight);
        Frame();
        return Placed(leftModel) + ", " + Placed(rightModel);
    }
    static string Placed(Transform model) => $"{model.position.x} {model.rotation.y} {model.GetComponent<Animator>().GetBool("Mag")} {model.GetComponent<Animator>().GetBool("Gun")}";
    [Theory]
    [InlineData(44.9f, -10.1f, true, false)]
    [InlineData(45, 10, false, true)]
    [InlineData(0, 10.1f, true, false)]
    [InlineData(-5, -10, true, true)]
    public void PartsShowOrHideByTheAngleOfRot(float x, float y, bool sightUpShown, bool muzzleBrakeShown)
    {
        // The stub wraps negative angles, so -5 arrives as 355 and -10.1 as 349.9.
        sight.Rot.transform.localEulerAngles = new Vector3(x, y, 0);
        Frame();
        Assert.Equal((sightUpShown, !sightUpShown, muzzleBrakeShown), (sight.Comp.activeSelf, sight.Comp2.activeSelf, muzzle.Comp.activeSelf));
    }
    [Fact]
    public void WalkerIsSentToRandomPointsAroundTheCentre()
    {
        // Game.Load: centre at the origin, range 1.
        Frame();
        var agent = walker.agent;
        // The agent is put on its destination, so remainingDistance is 0. Ten units away the next
        // Frame is expected to keep the point, and back on it to pick a new one.
        agent.transform.position = agent.destination;
        Frame();
        var sent = agent.destination;
        Assert.True(sent.y == 0 && sent.x * sent.x + sent.z * sent.z <= 1);
        agent.transform.position = sent + new Vector3(10, 0, 0);
        Frame();
        Assert.Equal(sent, agent.destination);
        agent.transform.position = sent;
        Frame();
        Assert.NotEqual(sent, agent.destination);
    }
}
