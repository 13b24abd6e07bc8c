using System.Collections.Generic;

namespace RemotelyService.Response
{
    /// <summary>
    /// 取运行时段
    /// </summary>
    public class RspRunPeriod
    {
        List<EleRunPeriod> _period;

        /// <summary>
        /// 时段列表
        /// </summary>
        public List<EleRunPeriod> Period { get => _period; set => _period = value; }

    }

    /// <summary>
    /// 时段列表
    /// </summary>
    public class EleRunPeriod
    {
        int _timePeriodNum;

        /// <summary>
        /// 时段号 
        /// </summary>
        public int TimePeriodNum { get => _timePeriodNum; set => _timePeriodNum = value; }

        string _floor;


        /// <summary>
        ///  楼层
        /// </summary>
        public string Floor { get => _floor; set => _floor = value; }

        string _startDate;

        /// <summary>
        /// 开始日期 yyyyMMdd
        /// </summary>
        public string StartDate { get => _startDate; set => _startDate = value; }

        string _endDate;

        /// <summary>
        /// 结束日期 yyyyMMdd
        /// </summary>
        public string EndDate { get => _endDate; set => _endDate = value; }

        string _week;

        /// <summary>
        /// 星期
        /// </summary>
        public string Week { get => _week; set => _week = value; }

        string _startTime;

        /// <summary>
        /// 开始时间 hhmmss
        /// </summary>
        public string StartTime { get => _startTime; set => _startTime = value; }

        string _endTime;

        /// <summary>
        /// 结束时间 hhmmss
        /// </summary>
        public string EndTime { get => _endTime; set => _endTime = value; }

        int _isForbit;
        /// <summary>
        /// 禁止备用的连续时段
        /// 0:允许
        /// 1:禁止使用
        /// </summary>
        public int IsForbit { get => _isForbit; set => _isForbit = value; }

    }
}
