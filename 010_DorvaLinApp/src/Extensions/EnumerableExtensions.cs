/*
 * Small extension helpers: one applies an action to every item of a sequence, the other reads
 * network access as a yes/no connection flag.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;

namespace DorvaLin.App.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> enumerable, Action<T> action)
        {
            foreach (var item in enumerable)
            {
                action(item);
            }
        }

        /// <summary>
        /// Returns true for any access level except None, so Local or ConstrainedInternet also
        /// count as connected.
        /// </summary>
        public static bool IsConnected(this NetworkAccess networkAccess)
        {
            return networkAccess != NetworkAccess.None;
        }
    }
}
