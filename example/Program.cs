/*
 * Does the host's (the Unity engine's) part: calls the registration methods, creates the
 * registered hand subsystem, initializes StringExtensions and reads a few joint poses.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.XR.Hands;
using DALRITRO.XR.Unity.Module_InputSystem.InputDeviceHand.QUAVIRO26Dof;

// Includes NonPublic so that private start-up methods such as YYSXXRHandProvider.Register are
// found.
const BindingFlags AnyStatic = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;

// Calls each static method marked for SubsystemRegistration in the assembly that holds
// YYSXXRHandSubsystem, as the engine would. This must run first, because registered stays empty
// until Register adds descriptors.
foreach (var type in typeof(YYSXXRHandSubsystem).Assembly.GetTypes())
    foreach (var method in type.GetMethods(AnyStatic))
        if (method.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>()?.loadType == RuntimeInitializeLoadType.SubsystemRegistration)
            method.Invoke(null, null);

foreach (var descriptor in XRHandSubsystemDescriptor.registered)
{
    // Create instantiates subsystemTypeOverride, or the base subsystem type if that is null, and
    // sets provider to a new instance of providerType.
    var subsystem = descriptor.Create();
    Console.WriteLine($"{descriptor.id}: subsystem {subsystem.GetType()}, provider {subsystem.provider.GetType()}");
}

// Reads the static field by reflection, whichever its visibility.
var loaded = typeof(StringExtensions).GetField("XRHandAssembly", AnyStatic).GetValue(null);
Console.WriteLine($"StringExtensions loaded {loaded}");

var joints = new[]
{
    IvJointPos.ZeroIdentity,
    new IvJointPos(Vector3.up),
    new IvJointPos(new Quaternion(0f, MathF.Sqrt(0.5f), 0f, MathF.Sqrt(0.5f))),
};
foreach (var joint in joints)
    Console.WriteLine($"at {joint.Position}: forward {joint.Forward}, up {joint.Up}, right {joint.Right}");

Console.WriteLine($"HandJoint count: {Enum.GetValues<HandJoint>().Length}");
