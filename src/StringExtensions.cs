/*
 * Holds static reflection state for the XR Hands assembly, which is loaded once when the class is
 * first initialized.
 */
using System.Reflection;
using UnityEngine;
using QUAVIROHandJointID = DALRITRO.XR.Unity.Module_InputSystem.InputDeviceHand.QUAVIRO26Dof.HandJoint;
using OpenHandJointID = UnityEngine.XR.Hands.XRHandJointID;

public static class StringExtensions
{
    /// <summary>
    /// Any exception from this load is raised during static initialization and surfaces as a
    /// TypeInitializationException on first use of the class.
    /// </summary>
    private static Assembly XRHandAssembly = Assembly.Load(new AssemblyName("Unity.XR.Hands"));
    private static FieldInfo m_Pose_fieldInfo;
    private static Pose tempPose;
}
