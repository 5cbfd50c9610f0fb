/*
 * Checks the defaults of a new Animation waypoint and that switching its type keeps the animation
 * name and vehicle speed already set.
 */
using ActorManager;
using GTA;
using GTA.Math;
using Xunit;

public class WaypointTests
{
    [Fact]
    public void NewWaypoint_KeepsDefaults_AndChangeOfTypeKeepsOtherSettings()
    {
        var waypoint = new Waypoint(new Vector3(1f, 2f, 3f), Waypoint.WaypointType.Animation);

        Assert.Equal(15f, waypoint.VehicleSpeed);
        Assert.Equal(2000, waypoint.AnimDuration);
        Assert.Equal(DrivingStyle.Normal, waypoint.VehicleDrivingStyle);
        Assert.False(waypoint.Siren);
        Assert.Null(waypoint.AnimLibrary);
        Assert.Null(waypoint.AnimName);

        waypoint.AnimName = "idle";
        waypoint.VehicleSpeed = 30f;
        // The type changes after the edits, so a reset would show in the asserts below.
        waypoint.GetSetWaypointType = Waypoint.WaypointType.Running;

        Assert.Equal("idle", waypoint.AnimName);
        Assert.Equal(30f, waypoint.VehicleSpeed);
    }
}
