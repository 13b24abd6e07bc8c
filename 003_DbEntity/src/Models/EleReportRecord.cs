/*
 * Holds one record as plain public properties with no logic of its own. Time and date values such
 * as CreateTime, PassTime, EleTime and ExpirationDate are stored as strings, so any parsing or
 * formatting is left to the code that reads or writes them.
 */
namespace DbEntity.Models
{
    public class EleReportRecord
    {
        public int Id { get; set; }
        public int ReportType { get; set; }
        public int CallType { get; set; }
        public int CardType { get; set; }
        public int ElevatorNo { get; set; }
        public string CardSnCode { get; set; }
        public int InsideNumber { get; set; }
        public string RoomNumber { get; set; }
        public string AvailableTime { get; set; }
        public string AvailableWeek { get; set; }
        public int ResidueDegree { get; set; }
        public string FloorPurview { get; set; }
        public string ExpirationDate { get; set; }
        public string PassTime { get; set; }
        public int VerifyState { get; set; }
        public string CreateTime { get; set; }
        public string Remark { get; set; }
        public int EleNum { get; set; }
        public string DvcMac { get; set; }
        public int Status { get; set; }
        public string EleTime { get; set; }

        /// <summary>
        /// Leaves every property at its default: zero for the ints and null for the strings.
        /// </summary>
        public EleReportRecord()
        {

        }

        /// <summary>
        /// Sets only Id; all other properties keep their defaults.
        /// </summary>
        public EleReportRecord(int id)
        {
            Id = id;
        }
    }
}
