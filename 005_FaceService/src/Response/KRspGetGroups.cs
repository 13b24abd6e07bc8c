/*
 * Adds a KGroups payload to KFaceResult through data, null until set.
 */
using FaceService.Models;
using System.Runtime;

namespace FaceService.Response
{
    public class KRspGetGroups : KFaceResult
    {
        private KGroups _data;
        public KGroups data { get => _data; set => _data = value; }
    }
}
