/*
 * Builds and sends HTTP requests to the REST endpoint described by an
 * AirWatchConnectionProperties, and turns the replies into XML documents, a returned id or status
 * codes. Every request starts in CreateNewWebRequest, which sets the URL, method, credentials,
 * custom headers and Accept type. CreatePostWebRequest then adds the content type, optional
 * large-file settings and an XML body. The call methods send the request and read the reply; on a
 * WebException they log the error body through LogErrorMessageFromResponse and return the server's
 * status code, or SwitchingProtocols when no response came back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using AdminStudio.Logger;

using PluginInfo;
using AdminStudio.Utilities;
using Newtonsoft.Json;

namespace AirWatchPlugin
{
    public class RESTHelper
    {
        private DeploymentCredentials _credentials;

        /// <summary>
        /// Stores the connection details in _credentials, replacing whatever an earlier call
        /// stored.
        /// </summary>
        public void SetCredentials(string connectionName, string server, string userName, string password, string siteName, string shareDirectory, Dictionary<string, string> customData = null)
        {
            _credentials = new DeploymentCredentials(connectionName, server, userName, password, siteName, shareDirectory, customData);
        }

        /// <summary>
        /// With no payload, ContentLength is set to 0; PostWebRequestCall and PostJsonRequestCall
        /// overwrite it before writing their own body.
        /// </summary>
        public HttpWebRequest CreatePostWebRequest(XDocument payload, AirWatchConnectionProperties connectionProperties, bool helpLargeFiles = false)
        {
            var req = CreateNewWebRequest(connectionProperties, "POST");
            req.ContentType = connectionProperties.AcceptType;
            if (helpLargeFiles)
            {
                // Must run before GetRequestStream, because the connection settings can no longer
                // change once the request stream is open.
                PrepareLargeFileRequest(req);
            }
            if (payload != null)
            {
                using (var stream = req.GetRequestStream())
                {
                    using (var writer = XmlWriter.Create(stream))
                    {
                        payload.WriteTo(writer);
                    }
                }
            }
            else
            {
                req.ContentLength = 0;
            }
            // The cast holds because CreateNewWebRequest only ever builds an HttpWebRequest.
            return (HttpWebRequest)req;
        }

        /// <summary>
        /// Returns the response status code; output stays null unless a non-204 reply was parsed as
        /// XML.
        /// </summary>
        public HttpStatusCode GetWebRequestCall(out XDocument output, AirWatchConnectionProperties connectionProperties)
        {
            HttpWebResponse response = null;
            WebRequest req = null;
            XDocument doc = null;
            // An out parameter must be assigned on every path, including the catch blocks, so it
            // is set to null up front.
            output = doc;

            // Unused marks that no status code was obtained; it is still the result if a non-web
            // exception is caught below.
            HttpStatusCode returnCode = HttpStatusCode.Unused;

            try
            {
                req = CreateNewWebRequest(connectionProperties, "GET");
                response = (HttpWebResponse)req.GetResponse();
                // A 204 reply has no body, and XDocument.Load on an empty stream would throw.
                if (response.StatusCode != HttpStatusCode.NoContent)
                {
                    using (var stream = response.GetResponseStream())
                    {
                        doc = XDocument.Load(stream);
                    }
                }
                output = doc;
                returnCode = response.StatusCode;
            }
            catch (WebException wex)
            {
                Logging.logger.ErrorFormat("{0} => {1}", wex.Status, wex.Message);
                Logging.logger.InfoFormat("Method:{0} URI:{1} User:{2}", req.Method, req.RequestUri, connectionProperties.NetworkCredentials.UserName);
                LogErrorMessageFromResponse(wex);
                // Disposing the error response frees its connection; with no response at all (DNS
                // failure, timeout), SwitchingProtocols is returned as the transport-failure
                // marker.
                using (var response1 = (HttpWebResponse)wex.Response)
                {
                    returnCode = response1 != null ? response1.StatusCode : HttpStatusCode.SwitchingProtocols;
                }
            }
            catch (Exception ex)
            {
                Logging.logger.Error(ex.Message);
            }
            finally
            {
                req = null;
                if (response != null)
                {
                    response.Close();
                }
            }

            return returnCode;
        }

        /// <summary>
        /// Sends either an XML payload or raw bytes in fileData as the request body, and parses any
        /// XML reply into output.
        /// </summary>
        public HttpStatusCode PostWebRequestCall(out XDocument output, XDocument payload, AirWatchConnectionProperties connectionProperties, bool helpLargeFiles = false, byte[] fileData = null)
        {
            HttpWebResponse response = null;
            XDocument doc = null;
            output = doc;

            HttpStatusCode returnCode = HttpStatusCode.Unused;

            try
            {
                var req = CreatePostWebRequest(payload, connectionProperties, helpLargeFiles);
                // ContentLength must be set before the request stream is opened, so it is assigned
                // from fileData.Length first.
                if (fileData != null && fileData.Length != 0)
                {
                    req.ContentLength = fileData.Length;
                    using (var stream = req.GetRequestStream())
                    {
                        stream.Write(fileData, 0, fileData.Length);
                    }
                }
                response = (HttpWebResponse)req.GetResponse();
                // A 200 with Content-Length 0 skips parsing and leaves output null; a length of -1
                // (unknown, for example chunked) is still parsed.
                if (response.StatusCode != HttpStatusCode.NoContent && response.ContentLength != 0)
                {
                    using (var stream = response.GetResponseStream())
                    {
                        doc = XDocument.Load(stream);
                    }
                }
                output = doc;
                returnCode = response.StatusCode;
            }
            catch (WebException wex)
            {
                LogErrorMessageFromResponse(wex);
                using (var response1 = (HttpWebResponse)wex.Response)
                {
                    returnCode = response1 != null ? response1.StatusCode : HttpStatusCode.SwitchingProtocols;
                }
            }
            catch (Exception ex)
            {
                Logging.logger.Error(ex.Message);
                // Unlike GetWebRequestCall, a non-web failure here returns SwitchingProtocols; the
                // finally block still closes any response.
                return HttpStatusCode.SwitchingProtocols;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }

            return returnCode;
        }

        /// <summary>
        /// Serializes the publish data from PublishDataProvider to JSON, posts it, and copies the
        /// Id from the JSON reply into applicationProperties.AirwatchID.
        /// </summary>
        public HttpStatusCode PostJsonRequestCall(AirWatchConnectionProperties connectionProperties,AirWatchPublishData applicationProperties)
        {
            HttpWebResponse response = null;
            XDocument doc = null;

            HttpStatusCode returnCode = HttpStatusCode.Unused;

            try
            {
                String json = Newtonsoft.Json.JsonConvert.SerializeObject(PublishDataProvider.GetAirWatchPublishData(applicationProperties));
                // A null document gives a request with no XML body; its zero ContentLength is
                // replaced on the next line.
                var req = CreatePostWebRequest(doc, connectionProperties);
                // ContentLength counts UTF-8 bytes, not characters: "é" is one char but two bytes.
                // StreamWriter's default encoding is UTF-8 without a BOM, so the bytes written
                // match this count.
                req.ContentLength = new UTF8Encoding().GetBytes(json).Length;
                using (var streamWriter = new StreamWriter(req.GetRequestStream()))
                {
                    streamWriter.Write(json);
                    streamWriter.Flush();
                    streamWriter.Close();
                }

                response = (HttpWebResponse)req.GetResponse();
                using (var stream = response.GetResponseStream())
                {
                    using (var streamReader = new StreamReader(stream))
                    {
                        // If the reply has no Id, this lookup throws and the general catch returns
                        // SwitchingProtocols, even when the server reported success.
                        dynamic jsonObject = JsonConvert.DeserializeObject<object>(streamReader.ReadToEnd());
                        applicationProperties.AirwatchID = jsonObject.Id.Value.ToString();//airwatch return id with "Value" after
                    }
                }

                returnCode = response.StatusCode;
            }
            catch (WebException wex)
            {
                LogErrorMessageFromResponse(wex);
                using (var response1 = (HttpWebResponse)wex.Response)
                {
                    returnCode = response1 != null ? response1.StatusCode : HttpStatusCode.SwitchingProtocols;
                }
            }
            catch (Exception ex)
            {
                Logging.logger.Error(ex.Message);
                return HttpStatusCode.SwitchingProtocols;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }

            return returnCode;
        }

        /// <summary>
        /// Reads the whole error body into the log, or logs the exception message when the server
        /// sent no response; callers then use only the status code.
        /// </summary>
        public static void LogErrorMessageFromResponse(WebException e)
        {
            if (e.Response != null)
            {
                var sr = new StreamReader(e.Response.GetResponseStream());
                string responseMsg = sr.ReadToEnd();
                Logging.logger.Error(responseMsg);
            }
            else
            {
                Logging.logger.Error(e.Message);
            }
        }

        private static void PrepareLargeFileRequest(WebRequest rq)
        {
            ((HttpWebRequest)rq).KeepAlive = false;
            // -1 is Timeout.Infinite, so GetRequestStream and GetResponse wait without a limit.
            // Keep-alive is off, so the connection closes after the exchange.
            rq.Timeout = -1;
            ((HttpWebRequest)rq).ProtocolVersion = HttpVersion.Version10;
        }

        private void SetHeader(WebRequest req, string name, string value)
        {
            req.Headers[name] = value;
        }

        private void SetHeader(WebRequest req, KeyValuePair<string, string> headerPair)
        {
            req.Headers[headerPair.Key] = headerPair.Value;
        }

        /// <summary>
        /// Base64-encodes "user:password" in the system default code page; for example "a:b"
        /// becomes "YTpi", giving the header "Basic YTpi".
        /// </summary>
        private void SetBasicAuthHeader(WebRequest req, string userName, string userPassword)
        {
            string authInfo = string.Format("{0}:{1}", userName, userPassword);
            authInfo = Convert.ToBase64String(Encoding.Default.GetBytes(authInfo));
            SetHeader(req, "Authorization", "Basic " + authInfo);
        }

        private void SetAuthorizationHeader(ref HttpWebRequest req, string userName, string userPassword)
        {
            string authInfo = string.Format("{0}:{1}", userName, userPassword);
            // ASCII encoding turns any non-ASCII character into '?' before Base64, so such
            // passwords reach the server altered.
            authInfo = Convert.ToBase64String(Encoding.ASCII.GetBytes(authInfo));
            string authValue = string.Format("{0} {1}", "Basic", authInfo);
            req.Headers[HttpRequestHeader.Authorization] = authValue;
        }

        private void SetAcceptHeader(HttpWebRequest req, string accept)
        {
            req.Accept = accept;
        }

        private ICredentials SetRequestCredentials(DeploymentCredentials deploymentCredentials)
        {
            ICredentials credentials;
            var userName = deploymentCredentials.UserName;
            var userPassword = deploymentCredentials.Password;

            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(userPassword))
            {
                credentials = CredentialCache.DefaultCredentials;
            }
            else
            {
                var comp = userName.Split('\\');
                if (comp.Length == 1)
                {
                    credentials = new NetworkCredential(userName, userPassword);
                }
                else
                {
                    credentials = new NetworkCredential(comp[1], userPassword, comp[0]);
                }
            }

            return credentials;
        }

        /// <summary>
        /// Any exception here makes the method return null instead of a request. Examples are an
        /// invalid URL, a non-HTTP scheme that fails the cast, or a custom header such as Accept or
        /// Content-Type that WebHeaderCollection refuses to set through its indexer.
        /// </summary>
        private WebRequest CreateNewWebRequest(AirWatchConnectionProperties connectionProperties, string httpMethod)
        {
            WebRequest res = null;
            try
            {
                res = (HttpWebRequest)WebRequest.Create(connectionProperties.URL);
                res.Credentials = SetRequestCredentials(connectionProperties.NetworkCredentials);
                res.Method = httpMethod;
                if (connectionProperties.WebRequestHeaders != null)
                {
                    // Headers are applied in order, so a later entry with the same name overwrites
                    // an earlier one.
                    foreach (var header in connectionProperties.WebRequestHeaders)
                    {
                        SetHeader(res, header);
                    }
                }
                // Accept is set only when AcceptType is non-empty; otherwise the request carries
                // no Accept header of its own.
                if (!string.IsNullOrEmpty(connectionProperties.AcceptType))
                {
                    ((HttpWebRequest)res).Accept = connectionProperties.AcceptType;
                }
            }
            catch
            {
                return null;
            }
            return res;
        }       
            
    }
}
