/*
 * Person query result: the data object pairs paging info with a personInfos list of UFacePerson
 * entries.
 */
using FaceService.Models;
using System.Collections.Generic;

namespace FaceService.Response
{
    public class RspQueryPerson : UFaceResult
    {
        public QueryPersonData data { get; set; }
    }

    public class QueryPersonData
    {
        public UPageInfo pageInfo { get; set; }

        public List<UFacePerson> personInfos { get; set; }
    }
}
