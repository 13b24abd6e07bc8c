/*
 * Extends KOpret with a data property that carries a KChallenge payload, which is null until
 * assigned.
 */
using FaceService.Models;
using Newtonsoft.Json;
using System.Runtime;

namespace FaceService.Response
{
    public partial class KRspChallenge : KOpret
    {
        private KChallenge _data;

        public KChallenge data
        {
            get { return _data; }
            set { this._data = value; }
        }
    }
}
