namespace DbEntity.Models
{
    /// <summary>
    /// 系统基础信息（扇区、云端与软件密钥）
    /// </summary>
    public class BasicInfoEntity
    {
        public int Id { get; set; }
        public int Sector { get; set; }
        public string SectorPwd { get; set; }
        public int CloudNum { get; set; }
        public string CloudToken { get; set; }
        public string SoftKey { get; set; }
        public string AccessToken { get; set; }
        public string DvcKey { get; set; }
        public bool IsNewSoft { get; set; }
    }
}
