/*
 * Registers the log clients with dependency injection. It reads the service base address and the
 * API key from configuration, finds the client classes by reflection, and gives each one a factory
 * that builds and wires a new instance per scope.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Spring.Http.Converters.Json;
using Spring.Rest.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace JALNOREL.Log.Client
{
    /// <summary>
    /// APIRestClient客户端扩展类
    /// </summary>
    public static class LogRestClientExtensions
    {
        /// <summary>
        /// 将APIRestClient注册到当前服务中，只需要提供接口提供端的域名即可,使用DI,注入第三方对象
        /// </summary>
        /// <param name="services">服务容器</param>
        /// <param name="config">配置系统</param>
        /// <param name="baseAddressConfigSection">向配置中提取配置的节点</param>
        /// <param name="apiAuthKeyConfigSection">接口所需的key</param>
        /// <returns></returns>
        public static IServiceCollection AddLogClient(this IServiceCollection services, IConfiguration config, string baseAddressConfigSection = "ProjectSetting:LogAPIURL", string apiAuthKeyConfigSection = "ProjectSetting:APIAuthKey")
        {
            if (services == null)
            {
                throw new ArgumentNullException(nameof(services));
            }
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            var baseAddress = config.GetSection(baseAddressConfigSection).Value;
            var apiAuthKey = config.GetSection(apiAuthKeyConfigSection).Value;

            // Only the base address is checked. A blank one throws with the configuration key as
            // the parameter name, while a missing API key is passed on as null.
            if (string.IsNullOrWhiteSpace(baseAddress))
            {
                throw new ArgumentNullException(baseAddressConfigSection, "配置项不能为空");
            }

            // Matches only direct subclasses of LogBaseRestClient in this assembly, so a class
            // deriving from another client is not registered.
            var clients = Assembly.GetExecutingAssembly().GetTypes()
                   .Where(t => t.BaseType == typeof(LogBaseRestClient));

            if (clients != null && clients.Any())
            {
                foreach (var client in clients)
                {
                    // Scoped registration gives each scope its own instance and RestTemplate, so
                    // the interceptor setup in Method runs again per scope.
                    // Activator.CreateInstance needs a public parameterless constructor.
                    services.AddScoped(client, provider =>
                    {
                        var obj = Activator.CreateInstance(client);
                        var type = obj.GetType();

                        type.GetProperty("HttpClient")?.SetValue(obj, new RestTemplate(baseAddress)
                        {
                            MessageConverters = new List<Spring.Http.Converters.IHttpMessageConverter> { new NJsonHttpMessageConverter() },
                        });

                        // Properties are found by name, so renaming HttpClient or APIAuthKey makes
                        // the null-conditional silently skip the assignment. ComponentName,
                        // Version and ControllerPrix stay unset, so Method builds URLs that start
                        // at Controller.
                        type.GetProperty("APIAuthKey")?.SetValue(obj, apiAuthKey);
                        return obj;
                    });
                }
            }

            return services;
        }
    }
}
