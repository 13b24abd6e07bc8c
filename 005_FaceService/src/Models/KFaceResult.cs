namespace FaceService.Models
{
    public class KFaceResult
    {
        /// <summary>
        /// 响应码（0: 成功；1: 调用方应用层传参错误）
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool success { get { return code == 0; } }
    }
}
