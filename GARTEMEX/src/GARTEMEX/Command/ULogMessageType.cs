/*
 * Tags each ULog message kind with one ASCII letter, e.g. FORMAT is 'F', byte 0x46.
 */
namespace GARTEMEX.Command
{
    public enum ULogMessageType : byte
    {
        FORMAT = (byte)'F',
        DATA = (byte)'D',
        INFO = (byte)'I',
        PARAMETER = (byte)'P',
        ADD_LOGGED_MSG = (byte)'A',
        REMOVE_LOGGED_MSG = (byte)'R',
        SYNC = (byte)'S',
        /// <summary>
        /// Uses 'O' because 'D' is taken by DATA.
        /// </summary>
        DROPOUT = (byte)'O',
        LOGGING = (byte)'L'    
    }
}
