namespace FaceService.Models
{
    /// <summary>
    /// U脸认证请求接口。
    /// </summary>
    /// <typeparam name="T">返回结果。</typeparam>
    public interface IUFaceRequest<out T> where T : UFaceResult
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
        /// token配置中的密匙
        /// </summary>
        string pass { get; set; }
    }
}
