/*
 * Checks each sport's helper scripts through the same scripted frames and contacts that drive its
 * referee, reading back body velocities, scales, positions, tags, labels and spawned copies. Each
 * test selects one sport's slot, then uses waits to let frames run and hit or touch commands to
 * deliver contacts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Each sport's helpers, run by the same frames and contacts as its referee.</summary>
public class HelperTests : Play
{
    static Rigidbody Body(string name) => Obj(name).GetComponent<Rigidbody>();

    /// <summary>
    /// After 0.3 seconds the AI players p2 and p4 move toward negative x. A hit on the ball adds
    /// exactly one unit of x to the kicking foot's velocity.
    /// </summary>
    [Fact]
    public void SoccerAiChasesKicksAndSpeedsAreCapped()
    {
        Select(2);
        Run("wait 0.3");
        Assert.True(Body("p2").velocity.x < 0);
        Assert.True(Body("p4").velocity.x < 0);
        Vector3 foot = Body("foot2").velocity;
        Run("hit foot2 ball");
        Assert.Equal(foot + new Vector3(1, 0, 0), Body("foot2").velocity);

        Body("ball").velocity = new Vector3(30, 0, 40);
        Body("p3").velocity = new Vector3(0, 15, 0);
        Run("wait 0.02");
        // The ball's speed of 50 is cut to 25 while its direction is kept, so (30, 0, 40) is
        // scaled by 25/50 to (15, 0, 20). A player's speed of 15 is cut to 10.
        Assert.Equal(new Vector3(15, 0, 20), Body("ball").velocity);
        Assert.Equal(new Vector3(0, 10, 0), Body("p3").velocity);
    }

    /// <summary>
    /// The jump is measured against the velocity the AI already had while rising, so touching Grass
    /// must add between 1 and 2 to y. Touching Wall must leave y as it was.
    /// </summary>
    [Fact]
    public void AiJumpsOffTheGrass()
    {
        Select(3);
        Run("wait 0.1");
        float rising = Body("p3").velocity.y;
        Run("hit p3 Grass");
        float jumped = Body("p3").velocity.y;
        Assert.InRange(jumped - rising, 1, 2);
        Run("hit p3 Wall");
        Assert.Equal(jumped, Body("p3").velocity.y);
    }

    /// <summary>
    /// The boulders start moving outward at 1 to 2 units per second. The right boulder's scale is
    /// tied together: y is x plus 1.5 and z is x minus 1, checked to three decimals. A boulder that
    /// reaches the zone is gone one frame later and declares no winner.
    /// </summary>
    [Fact]
    public void BouldersLaunchAndFallIntoTheZone()
    {
        Select(4);
        Transform left = Obj("boulderLeft").transform, right = Obj("boulderRight").transform;
        Assert.InRange(Body("boulderLeft").velocity.x, -2, -1);
        Assert.InRange(Body("boulderRight").velocity.x, 1, 2);
        Assert.All(new[] { left.localScale.x, left.localScale.y, left.localScale.z }, s => Assert.InRange(s, 1, 4));
        Assert.Equal(right.localScale.x + 1.5f, right.localScale.y, 3);
        Assert.Equal(right.localScale.x - 1, right.localScale.z, 3);

        Run("touch zone boulderLeft", "wait 0.02");
        Assert.DoesNotContain(Engine.Objects, o => o.name == "boulderLeft");
        Assert.Equal("", Label("WinText"));
    }

    [Fact]
    public void HoopStopsWhatEntersIt()
    {
        Select(5);
        Body("ball").velocity = new Vector3(3, -4, 0);
        // Any velocity, here (3, -4, 0), must be zeroed by the hoop.
        Run("touch hoop ball");
        Assert.Equal(Vector3.zero, Body("ball").velocity);
    }

    /// <summary>
    /// After 0.2 seconds p2 heads toward positive x and z. Moving the puck to (-5, 0, -5) must turn
    /// both of those components down within a single frame.
    /// </summary>
    [Fact]
    public void HockeyAiSkatesAfterThePuck()
    {
        Select(7);
        Run("wait 0.2");
        Assert.True(Body("p2").velocity.x > 0 && Body("p2").velocity.z > 0);
        Obj("puck").transform.position = new Vector3(-5, 0, -5);
        Vector3 before = Body("p2").velocity;
        Run("wait 0.02");
        Assert.True(Body("p2").velocity.x < before.x && Body("p2").velocity.z < before.z);
    }

    [Fact]
    public void VolleyballTargetFloatsBetweenItsPoints()
    {
        Select(8);
        Run("wait 1");
        // After one second the AI target sits between x 0 and 4, above y 0.
        Vector3 at = Obj("aiball").transform.position;
        Assert.True(at.x > 0 && at.x < 4 && at.y > 0);
    }

    [Fact]
    public void PitThrowsPlayersAndSpawnedBallsTakeTheToucher()
    {
        Select(9);
        Run("touch pit p1", "touch pit pitball");
        // Both pushes scale with one frame's deltaTime, so they act as per-frame forces and not as
        // impulses. The player gets 4000 and the ball gets 100.
        Assert.Equal(4000 * Time.deltaTime, Body("p1").velocity.y, 3);
        Assert.Equal(100 * Time.deltaTime, Body("pitball").velocity.y, 3);

        // One copy exists after two seconds and two after three, so copies keep spawning over
        // time. A copy that p2 hits takes p2's tag and material, and scoring with it credits blue
        // and turns its tag back to SoccerBall.
        Run("wait 2");
        Assert.Single(Engine.Objects, o => o.name == "pitball(Clone)");
        Run("wait 1");
        Assert.Equal(2, Engine.Objects.Count(o => o.name == "pitball(Clone)"));
        Run("hit pitball(Clone) p2");
        GameObject copy = Obj("pitball(Clone)");
        Assert.Equal(("ballP2", "matp2"), (copy.tag, copy.GetComponent<Renderer>().material.name));
        Run("touch zone pitball(Clone)");
        Assert.Equal(("Blue: 1", "SoccerBall"), (Label("BlueScore"), copy.tag));
    }

    [Fact]
    public void MoonPadsLaunchAndTheGoalTravels()
    {
        // Selecting the moon sport lowers gravity to (0, -6, 0). Each pad gives its own push,
        // scaled by deltaTime: plain bounce straight up (1000 for players, 100 for the ball), blue
        // up and left, red up and right. The goal starts right of -5 and keeps moving toward
        // positive x.
        Select(10);
        Assert.Equal(new Vector3(0, -6, 0), Physics.gravity);
        float dt = Time.deltaTime;
        Run("touch bounce p1", "touch bounceBlue p2", "touch bounceRed p3", "touch bounce ball");
        Assert.Equal(new Vector3(0, 1000 * dt, 0), Body("p1").velocity);
        Assert.Equal(new Vector3(-200 * dt, 500 * dt, 0), Body("p2").velocity);
        Assert.Equal(new Vector3(300 * dt, 500 * dt, 0), Body("p3").velocity);
        Assert.Equal(new Vector3(0, 100 * dt, 0), Body("ball").velocity);

        Run("wait 1");
        float first = Obj("goal").transform.position.x;
        Run("wait 1");
        Assert.True(first > -5 && Obj("goal").transform.position.x > first);
    }
}
