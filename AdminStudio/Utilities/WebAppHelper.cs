using System;
using System.Net;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Web applications held in the catalog: their address is a URL instead of a file.
    /// </summary>
    public class WebAppHelper
    {
        /// <summary>
        /// True for an absolute http or https URL.
        /// </summary>
        public static bool IsWebUrl(string path)
        {
            return Uri.TryCreate(path, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Requests the URL with the user's credentials; false with the reason in <paramref name="errorMessage"/> when it fails.
        /// </summary>
        public bool AuthenticateURL(string url, string userName, string password, ref string errorMessage)
        {
            if (!IsWebUrl(url))
            {
                errorMessage = $"{url} is not a web address";
                return false;
            }
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                if (!string.IsNullOrEmpty(userName))
                {
                    request.Credentials = new NetworkCredential(userName, password);
                }
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException e)
            {
                errorMessage = e.Message;
                return false;
            }
        }
    }
}
