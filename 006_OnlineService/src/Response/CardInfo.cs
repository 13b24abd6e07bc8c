namespace OnlineService.Response
{
    public class CardInfo
    {
        public string id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string user_id { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string card_no { get; set; }

        /// <summary>
        /// 卡序列号
        /// </summary>
        public string card_sn { get; set; }

        /// <summary>
        /// 呼叫类型 ---
        /// </summary>
        public string call_type { get; set; }

        /// <summary>
        /// 公网端口 ---
        /// </summary>
        public string public_port { get; set; }

        /// <summary>
        /// 设备编号 ---
        /// </summary>
        public string nb_number { get; set; }

        /// <summary>
        /// 卡类型
        /// </summary>
        public string card_type { get; set; }

        /// <summary>
        /// 账户编号
        /// </summary>
        public string zw_number { get; set; }

        /// <summary>
        /// 有效期开始日期
        /// </summary>
        public string yxq_start { get; set; }

        /// <summary>
        /// 有效期结束日期
        /// </summary>
        public string yxq_end { get; set; }

        /// <summary>
        /// 开通时段开始时间 0点-24点
        /// </summary>
        public string yx_time_start { get; set; }

        /// <summary>
        /// 开通时段结束时间 0点-24点 场景：0*1*5-23*59*20150401~20150501
        /// </summary>
        public string yx_time_end { get; set; }

        /// <summary>
        /// 开通的星期  * 不限制
        /// </summary>
        public string yx_week { get; set; }

        /// <summary>
        /// 点击了下载
        /// </summary>
        public string data_download { get; set; }

        /// <summary>
        /// 是否启用了闭锁功能
        /// </summary>
        public string is_neight_run { get; set; }

        /// <summary>
        /// 闭锁功能开始时间
        /// </summary>
        public string neight_start { get; set; }

        /// <summary>
        /// 闭锁功能结束时间
        /// </summary>
        public string neight_end { get; set; }

        /// <summary>
        /// 卡对应的MAC地址---为了实现断电挂失
        /// </summary>
        public string mac { get; set; }

        public string card_state { get; set; }

        /// <summary>
        /// 小区ID
        /// </summary>
        public string xiaoqu_id { get; set; }

        /// <summary>
        /// 门牌
        /// </summary>
        public string menpai { get; set; }

        /// <summary>
        /// 房间
        /// </summary>
        public string fangjian { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        public string yue { get; set; }

        /// <summary>
        /// 用户真是姓名服务器送过去的
        /// </summary>
        public string user_name { get; set; }

        /// <summary>
        /// 是否VIP 1是0不是
        /// </summary>
        public string is_vip { get; set; }

        /// <summary>
        /// 呼叫方式 1-自动选择 2-门号呼叫 3-电话呼叫
        /// </summary>
        public string call_method { get; set; }

        /// <summary>
        /// 时段标记
        /// </summary>
        public string sd { get; set; }

        /// <summary>
        /// 2是VIP
        /// </summary>
        public string user_type { get; set; }

        /// <summary>
        /// 是否禁用该卡 1禁用 0没禁用
        /// </summary>
        public string disabled { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string nickMenpai { get; set; }

        /// <summary>
        /// 层id
        /// </summary>
        public string dt_id { get; set; }

        /// <summary>
        /// 层mac地址
        /// </summary>
        public string dt_mac { get; set; }

        /// <summary>
        /// 层名称
        /// </summary>
        public string dt_name { get; set; }

        /// <summary>
        /// 梯口群晓
        /// </summary>
        public string lcqx { get; set; }

        /// <summary>
        /// 楼层16进制
        /// </summary>
        public string floor_hex { get; set; }

        /// <summary>
        /// 层门号
        /// </summary>
        public string dt_number { get; set; }
    }
}
