/*
 * Declares callback types for received packets, either raw bytes with a main value and count, or a
 * parsed FYLink message.
 */
using FYLink;
using GARTEMEX.Common.Protocol;

namespace GARTEMEX.Common.Protocol
{
    public delegate bool PacketEventHandler(int main, byte[] buffer, int count);
    public delegate bool MavlinkPacketEventHandler(FYLinkMessage message);
}
