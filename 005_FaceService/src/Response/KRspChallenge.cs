using FaceService.Models;
using System.Runtime;

namespace FaceService.Response
{
    public class KRspChallenge : KFaceResult
    {
        private KChallenge _data;

        public KChallenge data
        {
            get { return _data; }
            set { this._data = value; }
        }
    }
}
