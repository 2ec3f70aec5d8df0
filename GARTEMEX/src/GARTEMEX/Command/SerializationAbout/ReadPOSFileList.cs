/*
 * Decodes one POS file list entry: a block number followed by a packed 32-bit timestamp that
 * becomes mDateTime. Serialization sends nothing.
 */
using System;
using GARTEMEX.Common.Protocol;
using GARTEMEX.Common.Stream;
using GMap.NET;

namespace GARTEMEX.Command.SerializationAbout
{
    public class ReadPOSFileList : CommandSerializationBase
    {
        public short mBlock;

        public DateTime mDateTime;

        public ReadPOSFileList()
            : base()
        {
        }

        ~ReadPOSFileList()
        {
        }

        public override bool serialization(ref IStream stream)
        {
            return true;
        }

        public override bool deserialization(ref IStream stream)
        {
            uint iRead = 0;
            byte byRead = 0;
            // The block number uses the reverse helper, while the timestamp that follows is
            // assembled byte by byte.
            MySerializationReverse.read(ref stream, ref mBlock);
            byRead = 0;
            MySerialization.read(ref stream, ref byRead);
            // The four bytes are combined most significant first. For example, 0x12 0x34 0x56 0x78
            // gives 0x12345678, whatever byte order MySerialization uses for wider types.
            iRead |= (uint)byRead << 24;
            byRead = 0;
            MySerialization.read(ref stream, ref byRead);
            iRead |= (uint)byRead << 16;
            byRead = 0;
            MySerialization.read(ref stream, ref byRead);
            iRead |= (uint)byRead << 8;
            byRead = 0;
            MySerialization.read(ref stream, ref byRead);
            iRead |= byRead;
            // The fields come from bits 26–31 (years after 2000), 22–25 (month), 17–21 (day),
            // 12–16 (hour), 6–11 (minute) and 0–5 (second).
            int iYear = 2000 + (int)PandaProtocolHelper.getSomeBits(iRead, 26, 31);
            int iMou = (int)PandaProtocolHelper.getSomeBits(iRead, 22, 25);
            int iDay = (int)PandaProtocolHelper.getSomeBits(iRead, 17, 21);
            int iHou = (int)PandaProtocolHelper.getSomeBits(iRead, 12, 16);
            int iMin = (int)PandaProtocolHelper.getSomeBits(iRead, 6, 11);
            int iSec = (int)PandaProtocolHelper.getSomeBits(iRead, 0, 5);

            // The DateTime constructor throws ArgumentOutOfRangeException for impossible fields.
            // For example, an all-zero word yields month 0 and day 0.
            this.mDateTime = new DateTime(iYear, iMou, iDay, iHou, iMin, iSec);

            return true;
        }
    }
}
