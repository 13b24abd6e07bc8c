/*
 * Base request whose Method reports the concrete subclass's runtime type name.
 */
namespace OnlineService.Request
{
    using Newtonsoft.Json;
    public class BaseRequest
    {
        public string Method => GetType().Name;
    }
}
