/*
 * Holds the list of groups, which is null rather than empty until assigned.
 */
using System.Collections.Generic;
using System.Runtime;

namespace FaceService.Response
{
    public class KGroups
    {
        private List<KGroup> kGroups;
        public List<KGroup> groups { get => kGroups; set => kGroups = value; }
    }
}
