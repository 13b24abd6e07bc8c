namespace DbEntity.Models
{
    /// <summary>
    /// 云端二维码
    /// </summary>
    public class EleCloudQrCodeEntity
    {
        public int Id { get; set; }
        public string CodeIndex { get; set; }
    }
}
