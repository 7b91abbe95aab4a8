/*
 * Feeds a new Player one input line per frame, then checks the turn from a right-button drag and
 * the WASD moves along the turned facing.
 */
using System;
using System.Numerics;
using Xunit;

// One class: the tests share the stand-in's static Input, so they run one after another.
public class PlayerTests
{
    [Fact]
    public void RightDragTurnsUntilRelease()
    {
        var player = new Player();
        player.Frame("Mouse1 100 100");
        player.Frame("Mouse1 150 100");
        // 50 pixels × 0.02 × 10 gives 10 degrees of yaw.
        var turned = Quaternion.CreateFromYawPitchRoll(50 * 0.02f * 10 * MathF.PI / 180, 0, 0);
        Assert.True((player.transform.orientation - turned).Length() < 1e-6f);
        // Mouse1 is released here, so the further move must not turn.
        player.Frame("200 100");
        Assert.True((player.transform.orientation - turned).Length() < 1e-6f);
    }

    [Fact]
    public void WASDMoveAlongTheFacing()
    {
        var player = new Player();
        player.Frame("Mouse1 0 0");
        // 450 × 0.02 × 10 gives 90 degrees, so W moves along x.
        player.Frame("Mouse1 450 0");
        player.Frame("W");
        Assert.True(Vector3.Distance(new Vector3(0.2f, 0, 0), player.transform.position) < 1e-5f);
        player.Frame("A");
        Assert.True(Vector3.Distance(new Vector3(0.2f, 0, 0.2f), player.transform.position) < 1e-5f);
        player.Frame("S D");
        Assert.True(player.transform.position.Length() < 1e-5f);
    }
}
