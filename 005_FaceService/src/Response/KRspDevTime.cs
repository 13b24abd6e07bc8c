/*
 * Adds a KDevTime payload to KFaceResult through data, null until set.
 */
using FaceService.Models;
using System.Runtime;

namespace FaceService.Response
{
    public class KRspDevTime : KFaceResult
    {
        private KDevTime _data;
        public KDevTime data { get => _data; set => _data = value; }
    }
}
