using System.Reflection;

namespace FreeMi
{
    /// <summary>
    /// Helpers shared by the whole program.
    /// </summary>
    internal static class Utils
    {
        /// <summary>
        /// Gets the product name of this assembly, used as the mutex name, the tooltip and message
        /// box titles.
        /// </summary>
        public static string ProductName
        {
            get { return typeof(Utils).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product; }
        }
    }
}
