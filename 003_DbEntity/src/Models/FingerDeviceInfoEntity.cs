/*
 * Carries one row of values as settable properties and nothing else. No constructor is declared,
 * so the default parameterless one applies and every property starts at zero or null until
 * assigned.
 */
namespace DbEntity.Models
{
    public class FingerDeviceInfoEntity
    {
        public int id { get; set; }
        public string username { get; set; }
        public string menpai { get; set; }
        public int calltype { get; set; }
        public string EffectiveDate { get; set; }
        public string TimeInterval { get; set; }
        public string AvailableWeek { get; set; }
        public int Elevator { get; set; }
        public string EleName { get; set; }
        public int fingerid { get; set; }
        public string FData { get; set; }
        public string Floor { get; set; }
        public string name { get; set; }
        public int deviceid { get; set; }
        public string ConnKey { get; set; }

    }
}
