using System.Collections.Generic;

namespace FaceService.Models
{
    /// <summary>
    /// K脸认证请求接口。
    /// </summary>
    /// <typeparam name="T">返回结果。</typeparam>
    public interface IKFaceRequest<out T> where T : KFaceResult
    {
        /// <summary>
        /// 请求的URL地址。
        /// </summary>
        string Url { get; }

        /// <summary>
        /// 请求方法名称。
        /// </summary>
        string Method { get; }

        /// <summary>
        /// sessionId，需要替换 url 里面的 {sessionId}。
        /// </summary>
        string SessionId { get; set; }

        /// <summary>
        /// 多文件文件上传。
        /// </summary>
        List<string> MulFiles { get; set; }
    }
}
