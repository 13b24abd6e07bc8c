/*
 * Describes a request by service and method names, typed by its expected response.
 */
using Common.Log;
using Common.SocketError;
using Newtonsoft.Json;
using OnlineService.Response;

namespace OnlineService
{
    /// <summary>
    /// Because T is covariant, a request typed with a derived response also counts as
    /// IRequest&lt;BaseResponse&gt;.
    /// </summary>
    public interface IRequest<out T> where T : BaseResponse
    {
        string Service { get; }
        string Method { get; }
    }
}
