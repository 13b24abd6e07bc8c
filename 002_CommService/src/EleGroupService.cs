/*
 * Declares EleGroupService with no fields or methods, so it does no database work.
 */
using DbEntity;
using DbEntity.Models;

namespace CommService
{
    public class EleGroupService
    {
    }
}
