/*
 * One test a job of the hand-tracking code, run as the host would join it.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.XR.Hands;
using DALRITRO.XR.Unity.Module_InputSystem.InputDeviceHand.QUAVIRO26Dof;
using Xunit;

public class HandTests
{
    const BindingFlags AnyStatic = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;

    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        // Compares each axis to five decimal places, since the float square roots leave small
        // rounding errors in rotated vectors.
        Assert.Equal(expected.x, actual.x, 5);
        Assert.Equal(expected.y, actual.y, 5);
        Assert.Equal(expected.z, actual.z, 5);
    }

    /// <summary>
    /// Reads the non-public instance property handsProvider declared on YYSXXRHandSubsystem. Unlike
    /// provider, these tests expect it to be null for other provider types.
    /// </summary>
    static XRHandSubsystemProvider HandsProvider(XRHandSubsystem subsystem) =>
        (XRHandSubsystemProvider)typeof(YYSXXRHandSubsystem)
            .GetProperty("handsProvider", BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(subsystem);

    [Fact]
    public void HandJointHas26ContiguousValues()
    {
        var values = Enum.GetValues<HandJoint>().Select(v => (int)v);
        // Enum.GetValues sorts by value, so equality with 0 through 25 proves there are 26
        // distinct values with no gaps.
        Assert.Equal(Enumerable.Range(0, 26), values);
        Assert.Equal(0, (int)HandJoint.Wrist);
        Assert.Equal(25, (int)HandJoint.PinkyMetacarpal);
    }

    [Fact]
    public void AxesFollowTheRotation()
    {
        var joint = new IvJointPos(new Vector3(1f, 2f, 3f));
        AssertNear(Vector3.forward, joint.Forward);
        AssertNear(Vector3.up, joint.Up);
        AssertNear(Vector3.right, joint.Right);

        // This is a quarter turn about y. By the quaternion product, forward (0,0,1) goes to
        // (1,0,0), right (1,0,0) goes to (0,0,-1), and up stays.
        joint.Rotation = new Quaternion(0f, MathF.Sqrt(0.5f), 0f, MathF.Sqrt(0.5f));
        AssertNear(Vector3.right, joint.Forward);
        AssertNear(Vector3.up, joint.Up);
        AssertNear(new Vector3(0f, 0f, -1f), joint.Right);
    }

    [Fact]
    public void ZeroIdentityIsOneSharedZeroPose()
    {
        var zero = IvJointPos.ZeroIdentity;
        Assert.Equal(Vector3.zero, zero.Position);
        Assert.Equal(Quaternion.identity, zero.Rotation);
        // Same checks reference identity, so every read of ZeroIdentity must return one shared
        // instance.
        Assert.Same(zero, IvJointPos.ZeroIdentity);
    }

    [Fact]
    public void StringExtensionsLoadsTheXRHandsAssembly()
    {
        var loaded = (Assembly)typeof(StringExtensions).GetField("XRHandAssembly", AnyStatic).GetValue(null);
        Assert.Equal("Unity.XR.Hands", loaded.GetName().Name);
    }

    [Fact]
    public void RegisteredSubsystemBindsItsOwnProviderOnly()
    {
        // Runs every marked static method whatever its load type. Register appends on each call,
        // so repeated runs add duplicate descriptors and First takes the earliest.
        foreach (var method in typeof(YYSXXRHandSubsystem).Assembly.GetTypes().SelectMany(t => t.GetMethods(AnyStatic)))
            if (method.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>() != null)
                method.Invoke(null, null);

        var subsystem = XRHandSubsystemDescriptor.registered.First(d => d.id == "YYSX-Hands").Create();
        Assert.IsType<YYSXXRHandSubsystem>(subsystem);
        Assert.IsType<DALRITRO.XR.Unity.Utilities.YYSXXRHandProvider>(HandsProvider(subsystem));

        // Registers a second descriptor with the base provider type but the same subsystem type.
        XRHandSubsystemDescriptor.Register(new XRHandSubsystemDescriptor.Cinfo
        {
            id = "other",
            providerType = typeof(XRHandSubsystemProvider),
            subsystemTypeOverride = typeof(YYSXXRHandSubsystem)
        });
        var other = XRHandSubsystemDescriptor.registered.First(d => d.id == "other").Create();
        // Create still sets provider here, but handsProvider must stay null when that provider is
        // not a YYSXXRHandProvider.
        Assert.Null(HandsProvider(other));
    }
}
