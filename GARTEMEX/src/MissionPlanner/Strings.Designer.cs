namespace MissionPlanner {

    /// <summary>
    /// Strings Component
    /// </summary>
    internal class Strings : global::System.ComponentModel.Component {
        /// <summary>
        /// Strings Constructor
        /// </summary>
        public Strings() {
        }
    }
}
