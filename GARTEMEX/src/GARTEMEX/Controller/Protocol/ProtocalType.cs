/*
 * Lists the controller's protocol types, the same as the common set plus FGTextProtocol.
 */
namespace GARTEMEX.Controller.Protocol
{
    public enum ProtocalType
    {
        None,
        Panda2,
        Mavlink,
        FGTextProtocol,
    }
}
