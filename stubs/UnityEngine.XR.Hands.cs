/*
 * Stand-in for the Unity engine's XR Hands package: a descriptor registers a subsystem type with
 * its provider type, and Create() makes the subsystem with that provider set.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.XR.Hands
{
    /// <summary>
    /// Only the type is used.
    /// </summary>
    public enum XRHandJointID
    {
    }

    public class XRHandSubsystemProvider
    {
    }

    public class XRHandSubsystem
    {
        public XRHandSubsystemProvider provider { get; internal set; }
    }

    public class XRHandSubsystemDescriptor
    {
        public struct Cinfo
        {
            public string id;
            public Type providerType;
            public Type subsystemTypeOverride;
        }

        static readonly List<XRHandSubsystemDescriptor> s_Registered = new List<XRHandSubsystemDescriptor>();

        /// <summary>
        /// What the host reads to find the subsystems it can create.
        /// </summary>
        public static IReadOnlyList<XRHandSubsystemDescriptor> registered => s_Registered;

        Cinfo m_Info;

        public string id => m_Info.id;

        public static void Register(Cinfo cinfo)
        {
            s_Registered.Add(new XRHandSubsystemDescriptor { m_Info = cinfo });
        }

        public XRHandSubsystem Create()
        {
            var subsystem = (XRHandSubsystem)Activator.CreateInstance(m_Info.subsystemTypeOverride ?? typeof(XRHandSubsystem));
            subsystem.provider = (XRHandSubsystemProvider)Activator.CreateInstance(m_Info.providerType);
            return subsystem;
        }
    }
}
