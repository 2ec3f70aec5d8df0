/*
 * Lists the protocols a comms link can report, with None as the enum's default zero value.
 */
using System.Runtime.CompilerServices;

namespace GARTEMEX.Common.Protocol
{
    public enum ProtocalType
    {
        None,
        Panda2,
        Mavlink,
    }
}
