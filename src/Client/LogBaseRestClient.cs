/*
 * Base for the log clients. Each subclass names its Controller, and Method turns that, plus
 * optional prefix parts, into a relative URL. On first use, Method also configures the shared
 * RestTemplate.
 */
using Spring.Http.Client;
using Spring.Http.Converters.Json;
using Spring.Rest.Client;
using System.Collections.Generic;
using System.Linq;
using JALNOREL.Utility.Security;

namespace JALNOREL.Log.Client
{
    /// <summary>
    /// API RestClient 接口客户端基类库
    /// </summary>
    public abstract class LogBaseRestClient
    {
        /// <summary>
        /// 所在控制器
        /// </summary>
        protected abstract string Controller { get; }

        /// <summary>
        /// Http协议客户端
        /// </summary>
        public RestTemplate HttpClient { protected get; set; }

        /// <summary>
        /// 端系统名称
        /// </summary>
        public string ComponentName { get; set; }


        /// <summary>
        /// 当前版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 当前控制器前缀
        /// </summary>
        public string ControllerPrix { get; set; }

        /// <summary>
        /// API授权Key
        /// </summary>
        public string APIAuthKey { get; set; }

        /// <summary>
        /// 构建的方法
        /// </summary>
        /// <returns></returns>
        protected virtual string Method(string action = "", int? timeoutSeconds = null)
        {
            // A null, zero or negative value leaves the request factory alone. A value of 30 gives
            // a 30000 ms timeout, which stays on this RestTemplate for later calls too.
            if (timeoutSeconds != null && timeoutSeconds > 0)
            {
                HttpClient.RequestFactory = new WebClientHttpRequestFactory { Timeout = timeoutSeconds.Value * 1000 };
            }

            // This setup runs only while no signing interceptor is present, so normally once per
            // RestTemplate, and HttpClient must be set before the first call. Clearing first drops
            // any other interceptors and converters, leaving only Basic auth with the Base64 form
            // of APIAuthKey plus the JSON converter.
            if (HttpClient.RequestInterceptors.FirstOrDefault(f => f is BasicSigningRequestInterceptor) == null)
            {
                HttpClient.RequestInterceptors.Clear();
                HttpClient.RequestInterceptors.Add(new BasicSigningRequestInterceptor(Encrypt.Base64Encrypt(APIAuthKey)));
                HttpClient.MessageConverters.Clear();
                HttpClient.MessageConverters.Add(new NJsonHttpMessageConverter());
            }

            // Blank parts are skipped, so no empty segments appear. With Version "v1", Controller
            // "AssetLog" and action "GetList", the result is "v1/AssetLog/GetList".
            var paths = new List<string>();

            if (!string.IsNullOrWhiteSpace(ComponentName))
            {
                paths.Add(ComponentName);
            }
            if (!string.IsNullOrWhiteSpace(Version))
            {
                paths.Add(Version);
            }
            if (!string.IsNullOrWhiteSpace(ControllerPrix))
            {
                paths.Add(ControllerPrix);
            }

            paths.Add(Controller);

            if (!string.IsNullOrWhiteSpace(action))
            {
                paths.Add(action);
            }

            return string.Join("/", paths);
        }
    }
}
