/*
 * Adds a KPersionResult payload to KFaceResult through data, null until set.
 */
using FaceService.Models;
using System.Runtime;

namespace FaceService.Response
{
    public class KRspPerson : KFaceResult
    {
        private KPersionResult _data;
        public KPersionResult data { get => _data; set => _data = value; }

    }
}
