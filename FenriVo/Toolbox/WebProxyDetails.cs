using System;

namespace FenriVo.Toolbox
{
    /// <summary>
    /// Proxy settings in their runtime form: on or off and the proxy's address.
    /// </summary>
    public class WebProxyDetails
    {
        public bool Enabled;
        public Uri uri;

        /// <summary>
        /// "http", "proxy.local", "8080" gives http://proxy.local:8080/; no host gives null.
        /// </summary>
        public Uri CombinePartsIntoUri(string Type, string Host, string Port)
        {
            if (string.IsNullOrWhiteSpace(Host))
                return null;
            UriBuilder builder = new UriBuilder(string.IsNullOrWhiteSpace(Type) ? "http" : Type.Trim(), Host.Trim());
            if (int.TryParse(Port, out int port))
                builder.Port = port;
            return builder.Uri;
        }
    }
}
