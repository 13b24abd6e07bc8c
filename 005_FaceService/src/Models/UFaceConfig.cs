namespace FaceService.Models
{
    public class UFaceConfig
    {
        /// <summary>
        /// 拟识别距离，参与识别人员默认设置为50cm，如需保证识别率，建议不要更改；陌生人默认设置为70cm如需保证识别率，建议不要更改
        /// </summary>
        public int identifyDistance { get; set; }
        /// <summary>
        /// 拟识别分数，参与识别人员默认设置为70，如需保证识别率，建议不要更改；陌生人默认设置为95，如需保证识别率，建议不要更改；
        /// </summary>
        public int identifyScores { get; set; }
        /// <summary>
        /// 识别记录保存时间 秒
        /// </summary>
        public int saveIdentifyTime { get; set; }
        /// <summary>
        /// 识别通过语音播报方式0 图片 1自定义图文消息  2为文本播报
        /// </summary>
        public int ttsModType { get; set; }
        /// <summary>
        /// 识别通过语音播报字符串
        /// </summary>
        public string ttsModContent { get; set; }
        /// <summary>
        /// 识别通过屏幕显示方式 0 img图片 3图文icon显示 1自定义图文消息  2为文本显示
        /// </summary>
        public int displayModType { get; set; }
        /// <summary>
        /// 识别通过屏幕显示字符串
        /// </summary>
        public string displayModContent { get; set; }
        /// <summary>
        /// 识别通过COM口发送方式0 img图片 1自定义图文消息  2为文本发送
        /// </summary>
        public int comModType { get; set; }
        /// <summary>
        /// 识别通过COM口发送字符串
        /// </summary>
        public string comModContent { get; set; }
        /// <summary>
        /// wiegand协议输出，type 支持wg26/wg34属性，如果wiegand输出，该参数设置即为输出内容，如果为Personel Card id输出的话，其他王置为空即可
        /// </summary>
        public string wg { get; set; }
        /// <summary>
        /// 公司标语
        /// </summary>
        public string slogan { get; set; }
        /// <summary>
        /// 公司详情
        /// </summary>
        public string intro { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string companyName { get; set; }
        /// <summary>
        /// o识别区域  0全图 1中心
        /// </summary>
        public string Int32ro { get; set; }
        /// <summary>
        /// 陌生人识别通过语音播报2
        /// </summary>
        public int recStrangerType { get; set; }
        /// <summary>
        /// 识别记录保存时间
        /// </summary>
        public string recStrangerTimesThreshold { get; set; }
        /// <summary>
        /// 陌生人识别识别通过语音播报方式0 图片 1自定义图文消息  2为文本播报
        /// </summary>
        public string ttsModStrangerType { get; set; }
        /// <summary>
        /// 陌生人识别通过语音播报字符串
        /// </summary>
        public string ttsModStrangerContent { get; set; }
        /// <summary>
        /// 音频音量
        /// </summary>
        public int audioVolume { get; set; }
        /// <summary>
        /// 是否开启多张人脸检测
        /// </summary>
        public int multiplayerDetection { get; set; }
        /// <summary>
        /// 识别优先等级，
        /// </summary>
        public int recRank { get; set; }
        /// <summary>
        /// 继电器输出延迟关门时间 s(秒)
        /// </summary>
        public int delayTimeForCloseDoor { get; set; }
        /// <summary>
        /// 识别通过COM口发送方式0 img图片 1自定义图文消息  2为文本发送
        /// </summary>
        public int comModType485 { get; set; }
        /// <summary>
        /// 识别通过COM口发送字符串
        /// </summary>
        public string comModContent485 { get; set; }
    }
}
