/*
 * Encodes a target height command as a two-byte height followed by the fixed bytes 0xa6 and 0x5c.
 */
using GARTEMEX.Common.Stream;
using GARTEMEX.Common.Protocol;
using GMap.NET;

namespace GARTEMEX.Command.SerializationAbout
{
    public class NewSettingHeight : CommandSerializationBase
    {
        public short mHeight;

        public NewSettingHeight() { }

        public override bool serialization(ref IStream stream)
        {
            byte tmp_Padding = 0xa6;
            // Height goes first, and only this short uses the Reverse helper; the trailing bytes
            // use the plain one.
            MySerializationReverse.write(ref stream, mHeight);
            MySerialization.write(ref stream, tmp_Padding);
            tmp_Padding = 0x5c;
            MySerialization.write(ref stream, tmp_Padding);
            return true;
        }

        public override bool deserialization(ref IStream stream) { return true; }

    }
}
