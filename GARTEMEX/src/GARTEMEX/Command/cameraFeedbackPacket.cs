using System;
using System.Linq;

namespace GARTEMEX.Command
{ 
    /// <summary>
    /// A plain value struct. Copying it copies the numbers, but both copies share the same
    /// attitudeQuaternion array.
    /// </summary>
    internal struct cameraFeedbackPacket
    {
        /// <summary>
        /// A 64-bit unsigned count from the flight controller; its unit is not stated here.
        /// </summary>
        public UInt64 timestamp;      ///< Timestamp of image exposure from flight controller
        /// <summary>
        /// Zero means no UTC time was available, so test for 0 before converting it.
        /// </summary>
        public UInt64 timestampUTC;   ///< Timestamp in UTC of image exposure if available, otherwise 0
        /// <summary>
        /// Consecutive packets should differ by 1, so a gap such as 5 followed by 7 means one
        /// packet was lost.
        /// </summary>
        public uint imageSequence;      ///< Sequence number for missing packet detection
        public double latitude;       ///< Latitude of vehicle
        public double longitude;      ///< Longitude of vehicle
        public float altitude;        ///< Altitude AMSL in meters
        public float groundDistance;  ///< Ground distance in meters
        /// <summary>
        /// Reference field with a default of null, so it must be allocated before any element is
        /// read.
        /// </summary>
        public float[] attitudeQuaternion;  ///< Quadrenion components
        /// <summary>
        /// Raw result byte with no defined meanings here.
        /// </summary>
        public byte captureResult;
        /// <summary>
        /// Stored separately from the quaternion, so nothing here keeps the two consistent.
        /// </summary>
        public double roll;
        public double pitch;
        public double yaw;
    }
}
