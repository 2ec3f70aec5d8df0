/*
 * Request payload naming one POS file block. Serialization writes mBlock through
 * MySerializationReverse, and deserialization consumes nothing and returns true.
 */
using GARTEMEX.Common.Protocol;
using GARTEMEX.Common.Stream;
using GMap.NET;

namespace GARTEMEX.Command.SerializationAbout
{
    public class ReadPOSFileContent : CommandSerializationBase
    {
        public short mBlock;

        public ReadPOSFileContent()
            : base()
        {
        }

        public override bool serialization(ref IStream stream)
        {
            MySerializationReverse.write(ref stream, mBlock);
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            return true;
        }


    }
}
