/*
 * Declares delegate types for converting objects to and from strings, plus a struct pairing a
 * member name with its getter.
 */
using GARTEMEX.Command.fastJSON;


namespace GARTEMEX.Command.fastJSON
{
    public delegate string Serialize(object data);
    public delegate object Deserialize(string data);
    internal struct Getters
    {
        public string Name;
        public Reflection.GenericGetter Getter;
    }
}
