/*
 * Holds one palm purview record with card code, elevator, device, call type, floor and alias text,
 * and send status.
 */
namespace DbEntity.Models
{
    public class PalmPurviewEntity
    {
        public int Id { get; set; }
        public int[] Ids { get; set; }
        public int FId { get; set; }
        public string CardSnCode { get; set; }
        public int Elevator { get; set; }
        public int DeviceId { get; set; }
        public int CallType { get; set; }
        public string Floor { get; set; }
        public string Alias { get; set; }
        public string DefaultFloor { get; set; }
        public string DefaultAlias { get; set; }
        public int SendStatus { get; set; }
        public string Remark { get; set; }

        public PalmPurviewEntity() { }
        /// <summary>
        /// Presets only FId; Ids and the other fields keep defaults, so Ids stays null.
        /// </summary>
        public PalmPurviewEntity(int fid)
        {
            this.FId = fid;
        }
    }
}
