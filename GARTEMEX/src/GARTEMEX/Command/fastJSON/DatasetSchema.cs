using System.Collections.Generic;

namespace GARTEMEX.Command.fastJSON
{
    /// <summary>
    /// Used to create a strong typed Dataset / DataTable
    /// </summary>
     public sealed class DatasetSchema
    {
        /// <summary>
        /// Field Names
        /// </summary>
        public List<string> Info;
        /// <summary>
        /// The name of the Schema
        /// </summary>
        public string Name;
    }
}
