/*
 * Sends the chosen navigation mode as three bytes, mode first and then two data bytes; the
 * deserialization side of this class does nothing.
 */
using GARTEMEX.Common.Stream;
using GARTEMEX.Common.Protocol;
using GMap.NET;

namespace GARTEMEX.Command.SerializationAbout
{
    public class NavigationMode : CommandSerializationBase
    {
        public enum FlightMode
        {
            DirectionalFlight = 0,
            PointingFlight = 1,
            RouteNavigation = 2
        }

        /// <summary>
        /// Stores a FlightMode value as a byte; for example, RouteNavigation is written as 2.
        /// </summary>
        public byte mNavigationMode = 0;
        public byte mData1 = 0;
        public byte mData2 = 0;

        public NavigationMode() { }

        public override bool serialization(ref IStream stream)
        {
            MySerialization.write(ref stream, mNavigationMode);
            MySerialization.write(ref stream, mData1);
            MySerialization.write(ref stream, mData2);
            return true;
        }

        public override bool deserialization(ref IStream stream) 
        {
            // 本地使用不需要反串行化
            return true;
        }
    }
}
