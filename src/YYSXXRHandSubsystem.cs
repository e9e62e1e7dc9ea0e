/*
 * Ties the engine's hand-tracking subsystem to the custom hand provider type.
 */
using UnityEngine;
using UnityEngine.XR.Hands;
using UnityEngine.XR;
using DALRITRO.XR.Unity.Utilities;
using DALRITRO.XR.Unity.Module_InputSystem.InputDeviceHand.QUAVIRO26Dof;

public class YYSXXRHandSubsystem : XRHandSubsystem
{
    YYSXXRHandProvider handsProvider
    {
        // The `as` cast yields null when the base provider is of another type.
        get { return provider as YYSXXRHandProvider; }
    }
}
