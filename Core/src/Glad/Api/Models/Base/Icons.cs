using System.Linq;
using Glad.Api.Models.Icons;

namespace Glad.Api.Models.Base
{
    public static class Icons
    {
        /// <summary>
        /// The icon name that IconMap gives the key, or null for a key it does not hold.
        /// </summary>
        public static string GetIcon(string key)
        {
            var icon = IconMap.Icons.FirstOrDefault(i => i.Key == key);
            return icon == null ? null : icon.Icon;
        }
    }
}
