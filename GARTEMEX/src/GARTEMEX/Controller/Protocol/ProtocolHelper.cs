/*
 * Declares the controller's packet callback, with the same signature as the common
 * PacketEventHandler.
 */
namespace GARTEMEX.Controller.Protocol
{
    public delegate bool PacketEventHandler(int main, byte[] buffer, int count);
}
