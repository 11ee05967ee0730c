using System.Collections.Generic;

namespace Core
{
    /// <summary>
    /// The brand's settings, implemented by each brand's Config.
    /// </summary>
    public interface IConfig
    {
        string BaseApiUrl { get; }

        string ApiKey { get; }

        string Theme { get; }

        bool HideExplore { get; }

        IDictionary<string, object> ThemeOverrides { get; }
    }
}
