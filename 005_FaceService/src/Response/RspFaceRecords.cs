/*
 * Page of face records: RspFaceRecords adds to the UFaceResult fields a data object that pairs
 * paging info with a list of UFaceRecord entries.
 */
using FaceService.Models;
using System.Collections.Generic;

namespace FaceService.Response
{
    public class RspFaceRecords : UFaceResult
    {
        public FaceRecordData data { get; set; }
    }

    public class FaceRecordData
    {
        public UPageInfo pageInfo { get; set; }

        public List<UFaceRecord> records { get; set; }
    }
}
