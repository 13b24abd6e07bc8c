/*
 * Wraps a single default_group flag, which reads false unless set.
 */
using System.Runtime;

namespace FaceService.Response
{
    public class KExt
    {
        private bool _default_group;
        public bool default_group { get => _default_group; set => _default_group = value; }
    }
}
