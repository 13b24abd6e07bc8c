/*
 * Reports a person id together with three integer face results, one per face slot.
 */
using System.Runtime;

namespace FaceService.Response
{
    public class KPersionResult
    {
        private string _person_id;
        /// <summary>
        /// Each face result defaults to 0, so an unset slot reads the same as a returned 0.
        /// </summary>
        private int _face1_result;
        private int _face2_result;
        private int _face3_result;

        public string person_id { get => _person_id; set => _person_id = value; }
        public int face1_result { get => _face1_result; set => _face1_result = value; }
        public int face2_result { get => _face2_result; set => _face2_result = value; }
        public int face3_result { get => _face3_result; set => _face3_result = value; }
    }
}
