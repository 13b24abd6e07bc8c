/*
 * Holds a record's values as settable properties, with an Ids array alongside the single Id, and
 * two constructors that differ only in whether FId is set.
 */
namespace DbEntity.Models
{
    public class FingerPurviewEntity
    {
        /// <summary>
        /// Neither constructor assigns this, so it stays null until a caller sets it.
        /// </summary>
        public int[] Ids { get; set; }
        public int Id { get; set; }

        public int FId { get; set; }
        public int Elevator { get; set; }
        public int DeviceId { get; set; }
        public int FNum { get; set; }
        public string FName { get; set; }
        public string FData { get; set; }
        public int CallType { get; set; }
        public string Floor { get; set; }
        public string Alias { get; set; }
        public string DefaultFloor { get; set; }
        public string DefaultAlias { get; set; }

        public int SendStatus { get; set; }
        public string AddTime { get; set; }
        public string Remark { get; set; }//备注

        public FingerPurviewEntity()
        {

        }

        /// <summary>
        /// Sets FId, not Id; Id and Ids keep their defaults.
        /// </summary>
        public FingerPurviewEntity(int fid)
        {
            FId = fid;
        }
    }
}
