/*
 * Sends a special task command as three bytes: the task kind, then two data bytes; nothing is read
 * back.
 */
using GARTEMEX.Common.Stream;

namespace GARTEMEX.Command.SerializationAbout
{
    public class SpecialControlMode : CommandSerializationBase
    {
        public enum SpecialTaskType
        {
            Hover = 0, 
            Return = 1,  
            AutomaticTakeOff = 2, //自動起飛
            AutomaticParachute = 3 //自動傘降
        }

        /// <summary>
        /// Holds a SpecialTaskType as a byte; for example, AutomaticParachute is written as 3.
        /// </summary>
        public byte mSpecialTask = 0;
        public byte mData1 = 0;
        public byte mData2 = 0;
        public SpecialControlMode() { }

        public override bool serialization(ref IStream stream) 
        {
            MySerialization.write(ref stream, mSpecialTask);
            MySerialization.write(ref stream, mData1);
            MySerialization.write(ref stream, mData2);

            return true; 
        }

        public override bool deserialization(ref IStream stream) 
        {
            // 本地使用，暂时不进行反串行化
            return true;
        }
    }
}
