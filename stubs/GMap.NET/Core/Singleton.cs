// Stands in for GMap.NET: one shared instance of a class.
namespace GMap.NET
{
    public class Singleton<T> where T : new()
    {
        private static readonly object sync = new object();
        private static T instance;

        public static T Instance
        {
            get
            {
                lock (sync)
                {
                    if (instance == null)
                        instance = new T();
                    return instance;
                }
            }
        }
    }
}
