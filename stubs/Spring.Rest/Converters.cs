// Stand-in for Spring.NET's REST client (Spring.Rest), which no registry here serves: the message
// converter that turns request and response bodies into JSON and back, through Newtonsoft.Json.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Spring.Http.Converters
{
    public interface IHttpMessageConverter
    {
        HttpContent Write(object body);

        object Read(Type type, Stream body);
    }
}

namespace Spring.Http.Converters.Json
{
    public class NJsonHttpMessageConverter : IHttpMessageConverter
    {
        private readonly JsonSerializer serializer = JsonSerializer.CreateDefault();

        public HttpContent Write(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }

        public object Read(Type type, Stream body)
        {
            using var reader = new JsonTextReader(new StreamReader(body, Encoding.UTF8));
            return serializer.Deserialize(reader, type);
        }
    }
}
