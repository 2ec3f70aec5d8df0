/*
 * Packs an abolish-operation command as three raw bytes written in field order; deserialization
 * reads nothing, so the fields only flow outward.
 */
using GARTEMEX.Common.Stream;
using GARTEMEX.Common.Protocol;
using GMap.NET;

namespace GARTEMEX.Command.SerializationAbout
{
    public class AbolishOperation : CommandSerializationBase
    {
        public byte mByte1 = 0;
        public byte mByte2 = 0;
        public byte mByte3 = 0;
        public AbolishOperation() { }

        /// <summary>
        /// Wire order is mByte1, mByte2, mByte3 with no header, so reordering these calls changes
        /// the bytes sent.
        /// </summary>
        public override bool serialization(ref IStream stream)
        {
            MySerialization.write(ref stream, mByte1);
            MySerialization.write(ref stream, mByte2);
            MySerialization.write(ref stream, mByte3);
            return true;
        }

        public override bool deserialization(ref IStream stream) 
        {
            // 暂时没有反串行化处理
            return true; 
        }
    }
}
