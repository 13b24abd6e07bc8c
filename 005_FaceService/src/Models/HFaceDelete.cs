/*
 * Delete command where RETURN and the PARAM fields result and command are fixed constants, so only
 * id and reason vary per call.
 */
using FaceService.Common;

namespace FaceService.Models
{
    public class HFaceDelete
    {
        public string RETURN { get { return "face/del_user"; } }

        public DeletePara PARAM { get; set; }
    }

    public class DeletePara
    {
        public DeletePara() { }

        /// <summary>
        /// Sets only id; reason stays null unless assigned afterwards.
        /// </summary>
        public DeletePara(string Id) { id = Id; }

        public string result { get { return "IDCheck"; } }

        public string reason { get; set; }

        public string command { get { return "del"; } }

        public string id { get; set; }
        }
}
