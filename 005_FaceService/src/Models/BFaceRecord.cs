/*
 * A record wraps one comparison, which pairs a compare time string with the matched person's
 * details.
 */
using FaceService.Common;

namespace FaceService.Models
{
    /********面对面比对记录***********/

    public class BFaceRecord
    {
        public BCompareInfo CompareInfo { get; set; }
    }

    public class BCompareInfo
    {
        public string CompareTime { get; set; }
        public BPersonInfo PersonInfo { get; set; }
    }
}
