namespace DbEntity.Models
{
    /// <summary>
    /// 系统参数设置
    /// </summary>
    public class EleConfigEntity
    {
        /// <summary>
        /// MySQL 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 参数
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public string Val { get; set; }

        /// <summary>
        /// 参数类别，0 为单键值
        /// </summary>
        public int KeyType { get; set; }
        

        /// <summary>
        /// 添加时间
        /// </summary>
        public string AddTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public EleConfigEntity()
        {

        }

        public EleConfigEntity(string Key,string Val)
        {
            this.Key = Key;
            this.Val = Val;
        }

        /// <summary>
        /// 把 Val 字符转成 Bool 类型值
        /// </summary>
        /// <returns></returns>
        public bool GetVal()
        {
            if (Val == "true")
                return true;
            else
                return false;
        }
    }
}
