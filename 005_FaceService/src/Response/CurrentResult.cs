using FaceService.Models;

namespace FaceService.Response
{
    /// <summary>
    /// U脸通用结果（无数据）
    /// </summary>
    public class CurrentResult : UFaceResult
    {
    }

    /// <summary>
    /// K脸通用结果（无数据）
    /// </summary>
    public class KCurrentResult : KFaceResult
    {
    }

    /// <summary>
    /// K脸认证操作结果
    /// </summary>
    public class KOpret : KFaceResult
    {
    }
}
