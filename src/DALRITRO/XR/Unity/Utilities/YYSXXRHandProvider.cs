/*
 * The custom hand provider that YYSXXRHandSubsystem binds to, and the registration of the two with
 * the engine.
 */
using UnityEngine;
using UnityEngine.XR.Hands;

namespace DALRITRO.XR.Unity.Utilities
{
    public class YYSXXRHandProvider : XRHandSubsystemProvider
    {
        /// <summary>
        /// Called by the engine when subsystems register, before any scene loads.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.SubsystemRegistration)]
        static void Register()
        {
            XRHandSubsystemDescriptor.Register(new XRHandSubsystemDescriptor.Cinfo
            {
                id = "YYSX-Hands",
                providerType = typeof(YYSXXRHandProvider),
                subsystemTypeOverride = typeof(YYSXXRHandSubsystem)
            });
        }
    }
}
