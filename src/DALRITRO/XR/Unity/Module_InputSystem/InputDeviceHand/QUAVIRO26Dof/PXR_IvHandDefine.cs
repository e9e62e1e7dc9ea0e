/*
 * Defines the headset's 26-joint hand skeleton and a mutable joint pose holding a position and a
 * rotation. The enum runs from Wrist at 0 to PinkyMetacarpal at 25. Palm follows the wrist, and
 * each finger then comes as a group ordered from tip toward the wrist. IvJointPos keeps its two
 * parts in private fields and derives its facing directions on each read by rotating unit axes, so
 * they always follow the current rotation.
 */
using DALRITRO.XR.Unity.Utilities;
using UnityEngine;

namespace DALRITRO.XR.Unity.Module_InputSystem.InputDeviceHand.QUAVIRO26Dof
{
    /// <summary>
    /// Values are contiguous from 0 to 25, so a cast value can index a 26-element array. The thumb
    /// has four entries (2 to 5) and each other finger five, giving 2 + 4 + 4 × 5 = 26.
    /// </summary>
    public enum HandJoint
    {
        //
        // Summary:
        //     The wrist.
        Wrist = 0,
        //
        // Summary:
        //     The palm.
        Palm = 1,
        //
        // Summary:
        //     The tip of the thumb.
        ThumbTip = 2,
        //
        // Summary:
        //     The distal joint of the thumb.
        ThumbDistalJoint = 3,
        //
        // Summary:
        //     The proximal joint of the thumb.
        ThumbProximalJoint = 4,
        //
        // Summary:
        //     The distal metacarpal joint of the thumb.
        ThumbMetacarpalJoint = 5,
        //
        // Summary:
        //     The tip of the index finger.
        IndexTip = 6,
        //
        // Summary:
        //     The distal joint of the index finger.
        IndexDistalJoint = 7,
        //
        // Summary:
        //     The middle joint of the index finger.
        IndexMiddleJoint = 8,
        //
        // Summary:
        //     The proximal joint of the index finger.
        IndexKnuckle = 9,
        //
        // Summary:
        //     The metacarpal joint of the index finger.
        IndexMetacarpal = 10,
        //
        // Summary:
        //     The tip of the middle finger.
        MiddleTip = 11,
        //
        // Summary:
        //     The distal joint of the middle finger.
        MiddleDistalJoint = 12,
        //
        // Summary:
        //     The middle joint of the middle finger.
        MiddleMiddleJoint = 13,
        //
        // Summary:
        //     The proximal joint of the middle finger.
        MiddleKnuckle = 14,
        //
        // Summary:
        //     The metacarpal joint of the middle finger.
        MiddleMetacarpal = 15,
        //
        // Summary:
        //     The tip of the ring finger.
        RingTip = 16,
        //
        // Summary:
        //     The distal joint of the ring finger.
        RingDistalJoint = 17,
        //
        // Summary:
        //     The middle joint of the ring finger.
        RingMiddleJoint = 18,
        //
        // Summary:
        //     The proximal joint of the ring finger.
        RingKnuckle = 19,
        //
        // Summary:
        //     The metacarpal joint of the ring finger.
        RingMetacarpal = 20,
        //
        // Summary:
        //     The tip of the pinky finger.
        PinkyTip = 21,
        //
        // Summary:
        //     The distal joint of the pinky finger.
        PinkyDistalJoint = 22,
        //
        // Summary:
        //     The middle joint of the pinky finger.
        PinkyMiddleJoint = 23,
        //
        // Summary:
        //     The proximal joint of the pinky finger.
        PinkyKnuckle = 24,
        //
        // Summary:
        //     The metacarpal joint of the pinky finger.
        PinkyMetacarpal = 25
    }

    /// <summary>
    /// Reference type, so every holder of the same instance sees changes made through the setters.
    /// ZeroIdentity returns one shared instance on every read, so setting its Position or Rotation
    /// changes it for all callers.
    /// </summary>
    public class IvJointPos
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="position"></param>
        /// <param name="rotation"></param>
        public IvJointPos(Vector3 position, Quaternion rotation)
        {
            this.position = position;
            this.rotation = rotation;
        }
        /// <summary>
        /// Rotation defaults to identity, so Forward reads as (0, 0, 1) until a rotation is set.
        /// </summary>
        public IvJointPos(Vector3 position)
        {
            this.position = position;
            this.rotation = Quaternion.identity;
        }
        /// <summary>
        /// Position defaults to the origin (0, 0, 0).
        /// </summary>
        public IvJointPos(Quaternion rotation)
        {
            this.position = Vector3.zero;
            this.rotation = rotation;
        }

        private Vector3 position;
        public Vector3 Position
        {
            set { this.position = value; }
            get { return position; }
        }

        private Quaternion rotation;
        public Quaternion Rotation
        {
            set { this.rotation = value; }
            get { return rotation; }
        }

        /// <summary>
        /// Rotates the local +Z axis; for example, a 90° turn about Y gives (1, 0, 0).
        /// </summary>
        public Vector3 Forward
        {
            get
            {
                return rotation * Vector3.forward;
            }
        }
        /// <summary>
        /// Rotates the local +Y axis; the result has unit length when the stored quaternion is
        /// normalized.
        /// </summary>
        public Vector3 Up
        {
            get
            {
                return rotation * Vector3.up;
            }
        }
        /// <summary>
        /// Rotates the local +X axis; the identity rotation gives (1, 0, 0), and a 90° turn about Y
        /// gives (0, 0, -1).
        /// </summary>
        public Vector3 Right
        {
            get
            {
                return rotation * Vector3.right;
            }
        }

        /// <summary>
        /// 归零
        /// </summary>
        public static IvJointPos ZeroIdentity { get; } = new IvJointPos(Vector3.zero, Quaternion.identity);
    }
}
