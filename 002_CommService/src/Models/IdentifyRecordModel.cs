/*
 * Holds one identify record as a plain mutable data object; every member is an auto-property with
 * no validation or logic, so any checks rest with the code that fills or reads it.
 */
namespace CommService.Models
{
    public class IdentifyRecordModel
    {
        public int SerialNumber { get; set; }

        public int Id { get; set; }

        public int UserId { get; set; }

        public string CardNo { get; set; }

        public int UserType { get; set; }

        public string UserName { get; set; }

        public string Menpai { get; set; }

        public string Custom { get; set; }

        public string Floors { get; set; }

        public string FaceImg { get; set; }

        public string PassType { get; set; }

        public string IdentifyType { get; set; }

        /// <summary>
        /// Nothing here ties this array to DeviceType below; each is set on its own, and the array
        /// stays null unless assigned.
        /// </summary>
        public int[] DeviceTypes { get; set; }

        public int DeviceType { get; set; }
        
        public int ElevatorNum { get; set; }

        public string ElevatorName { get; set; }

        public string IP { get; set; }

        public string DeviceIP { get; set; }

        public string DeviceName { get; set; }

        /// <summary>
        /// Times are kept as strings, so no format is enforced here.
        /// </summary>
        public string RecordTime { get; set; }

        public string AddTime { get; set; }

        public string Remark { get; set; }

        public int EleNum { get; set; }

        public int Type { get; set; }

        public string Start { get; set; }

        public string End { get; set; }

        public string CardNum { get; set; }

        /// <summary>
        /// Like every int property here, this defaults to 0, so an unset value looks the same as 0.
        /// </summary>
        public int Status { get; set; }
    }
}
