namespace DbEntity
{
    /// <summary>
    /// 界面文字资源
    /// </summary>
    public static class LangLent
    {
        public static string monday => "周一";
        public static string tue => "周二";
        public static string wed => "周三";
        public static string thu => "周四";
        public static string Fri => "周五";
        public static string sat => "周六";
        public static string sun => "周日";
        public static string temporary_user => "临时用户";
        public static string temporary_user1 => "临时用户1";
    }
}
