/*
 * Encodes a navigation speed command as four bytes: the speed, a zero byte, then the fixed bytes
 * 0xa6 and 0x5c.
 */
using GARTEMEX.Common.Stream;
using GARTEMEX.Common.Protocol;
namespace GARTEMEX.Command.SerializationAbout
{
    public class NewNavigationSpeed : CommandSerializationBase
    {
        public byte mSpeed;

        public NewNavigationSpeed() { }

        public override bool serialization(ref IStream stream)
        {
            // tmp_Padding is reused for every trailing byte, so each reassignment sets what the
            // next write sends.
            byte tmp_Padding = 0;

            MySerialization.write(ref stream, mSpeed);
            MySerialization.write(ref stream, tmp_Padding);
            tmp_Padding = 0xa6;
            MySerialization.write(ref stream, tmp_Padding);
            tmp_Padding = 0x5c;
            MySerialization.write(ref stream, tmp_Padding);
            return true;
        }

        public override bool deserialization(ref IStream stream) { return true; }
    }
}
