/*
 * Sends one JSON POST to the API URL from settings and reads back a combined response. The request
 * body is the QuatatixApi object itself, serialized with snake_case names. Its public Auth and
 * Calling fields become auth and calling, and each queued ICallableMethod carries its method name
 * and params. Dispatch posts the body and fills Response by deserializing the reply into
 * ApiResponse, whose snake_case properties line up with the method names. Calls must be added to
 * Calling before Dispatch runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Quatatix.Lib.QuatatixApi.Metadata;

namespace Quatatix.Lib.QuatatixApi
{
    internal class QuatatixApi
    {
        /// <summary>
        /// Read on every access, so a changed setting applies to the next request.
        /// </summary>
        private static string Url => Properties.Settings.Default.ApiUrl;

        /// <summary>
        /// Shared by request and response, so a name such as CheckForUpdate maps to
        /// check_for_update in both directions.
        /// </summary>
        private static DefaultContractResolver snakeCaseContract = new DefaultContractResolver()
        {
            NamingStrategy = new SnakeCaseNamingStrategy()
        };

        /// <summary>
        /// Kept out of the request body; it stays null until a Dispatch completes.
        /// </summary>
        [JsonIgnore]public ApiResponse Response { get; private set; }
        public Auth Auth;
        public List<ICallableMethod> Calling = new List<ICallableMethod>();
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        public QuatatixApi()
        {
            Auth = new Auth();
        }

        /// <summary>
        /// Wraps one call in a fresh request with default Auth and starts dispatching it; the
        /// response stays on that local request object.
        /// </summary>
        public static void DispatchAndPass(ICallableMethod callableMethod)
        {
            var request = new QuatatixApi();
            request.Calling.Add(callableMethod);
            request.Dispatch();
        }

        /// <summary>
        /// An HTTP failure or non-success status throws from PostStreamAsync, which leaves Response
        /// unchanged.
        /// </summary>
        public async Task Dispatch()
        {
             var responseJson = await PostStreamAsync();
             
             Response = JsonConvert.DeserializeObject<ApiResponse>(responseJson, new JsonSerializerSettings
             {
                 ContractResolver = snakeCaseContract
             });
        }

        private async Task<string> PostStreamAsync()
        {
            // Only the headers are awaited before the status check, so EnsureSuccessStatusCode
            // throws on any non-2xx status before the body is read.
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, Url))
            using (var httpContent = CreateHttpContent(this))
            {
                request.Content = httpContent;

                using (var response = await client
                    .SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationTokenSource.Token))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
        }

        /// <summary>
        /// Writes without a byte order mark and leaves the target stream open, so the caller can
        /// rewind and send it. The flush pushes all buffered JSON into the stream before the
        /// writers are disposed.
        /// </summary>
        public static void SerializeJsonIntoStream(object value, Stream stream)
        {
            using (var sw = new StreamWriter(stream, new System.Text.UTF8Encoding(false), 1024, true))
            using (var jsonTextWriter = new JsonTextWriter(sw)
            {
                Formatting = Formatting.None
            })
            {
                var jsonSerializer = new JsonSerializer()
                {
                    ContractResolver = snakeCaseContract
                };
                jsonSerializer.Serialize(jsonTextWriter, value);
                jsonTextWriter.Flush();
            }
        }

        /// <summary>
        /// Null content yields null, which gives a request without a body. Example body:
        /// {"auth":{"os":"windows",...},"calling":[{"method":"ping","params":{"ping":"client said
        /// ping","pong":1}}]}.
        /// </summary>
        private static HttpContent CreateHttpContent(object content)
        {
            HttpContent httpContent = null;

            if (content != null)
            {
                var ms = new MemoryStream();
                SerializeJsonIntoStream(content, ms);
                ms.Seek(0, SeekOrigin.Begin);
                httpContent = new StreamContent(ms);
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            }
            return httpContent;
        }
    }
}
