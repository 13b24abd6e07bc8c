/*
 * Holds one operation record, storing its add time as text with a parsed DateTime view.
 */
using System;

namespace DbEntity.Models
{
    public class EleOperationEntity
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public int OpType { get; set; }
        public string Content { get; set; }
        public string OpUser { get; set; }
        public string AddTime { get; set; }
        public string Remark { get; set; }

        public DateTime ToAddTime
        {
            get
            {
                // Parses on each read; null or unparseable AddTime throws.
                return DateTime.Parse(AddTime);
            }
        }
    }
}
