/*
 * Extends KFaceResult with a data property holding a KDevInfo, null until assigned.
 */
using FaceService.Models;
using System.Runtime;

namespace FaceService.Response
{
    public class KRspDevInfo : KFaceResult
    {
        private KDevInfo _data;

        public KDevInfo data
        {
            get { return _data; }
            set { this._data = value; }
        }
    }
}
