/*
 * Writes and pages through access records in the Ele_Record table. Most queries filter by elevator
 * number and record type (DTypes). Several also add an inclusive DTime range that is compared as
 * text, so Start, End and the stored DTime values must share one format. Paging methods compute
 * the skip as (page - 1) * limit, and DbSupport fills total through ToList(out total). Clearing by
 * type is left to DbSupport.ClearRecord.
 */
using CommService.Models;
using DbEntity;
using DbEntity.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommService
{
    public class EleRecordService
    {
        #region 单条记录
        /// <summary>
        /// 添加单条记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EleRecordEntity Insert(EleRecordEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // The value Insert returns becomes the entity's Id before the entity is handed
                // back.
                entity.Id = supp.Insert(entity);
                return entity;
            }
        }

        public bool AddRange(List<EleRecordEntity> entities)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns true when Insert reports a positive count for the batch.
                return supp.Insert(entities) > 0;
            }
        }

        /// <summary>
        /// 访客二维码 改写使用状态
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool UpdateQrRecord(EleRecordEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Moves a visitor QR record that has ElePass 0 or 1 and EleIsPass 2 to ElePass 3
                // and EleIsPass 1. Once moved, the row no longer matches, so repeating the call
                // changes nothing.
                return supp.Excute("update Ele_Record set ElePass=3,EleIsPass=1 where DTime={0} and CardNum={1} and Describe={2} and (ElePass=0 or ElePass=1) and EleIsPass=2", entity.DTime, entity.CardNum, entity.Describe);
            }
        }
        #endregion

        #region 查询记录

        /// <summary>
        /// 查询单条数据
        /// </summary>
        /// <returns></returns>
        public T QueryFirst<T>(EleRecordEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Uses only entity.Id as the filter; every other field is ignored.
                return supp.Table<EleRecordEntity>().Where(p => p.Id == entity.Id).Select<T>().FirstOrDefault();
            }
        }

        public bool IsExist(EleRecordEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Treats a record as a duplicate when DTime, CardNum, InOut, EleNum and Floor all
                // match. It reads the first match's Id and reports true when that Id is positive.
                return supp.Table<EleRecordEntity>().Where(p => p.DTime == entity.DTime && p.CardNum == entity.CardNum && p.InOut == entity.InOut && p.EleNum == entity.EleNum && p.Floor == entity.Floor)
                                .FirstOrDefault(p => p.Id) > 0;
            }
        }

        public List<T> QueryPage<T>(IdentifyRecordModel query, int page, int limit, out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                // page is 1-based: page 3 with limit 20 gives a skip of 40, and page 0 would give
                // -20. No ordering is applied here.
                return supp.Table<EleRecordEntity>().Where(p => p.EleNum == query.EleNum && p.DTypes == query.Type).Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
            }
        }

        /// <summary>
        /// 查询刷卡记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<T> QueryCard<T>(IdentifyRecordModel model)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns every matching row unpaged, with no date range.
                return supp.Table<EleRecordEntity>().Where(p => p.EleNum == model.EleNum && p.DTypes == model.Type).Select<T>().ToList();
            }
        }

        public List<T> QueryPunchPage<T>(IdentifyRecordModel query, int page, int limit, out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Both DTime bounds are inclusive, through CompareTo >= 0 and <= 0 on the text
                // values.
                return supp.Table<EleRecordEntity>().Where(p => p.EleNum == query.EleNum && p.DTime.CompareTo(query.Start) >= 0 && p.DTime.CompareTo(query.End) <= 0 && p.DTypes == query.Type).Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
            }
        }
        public List<T> QueryRecordsPage<T>(IdentifyRecordModel model, int page, int limit, out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                // A non-empty CardNum adds a card filter; otherwise all cards match. Both branches
                // also require ElePass to equal model.Status and sort by DTime, newest first.
                if (!string.IsNullOrEmpty(model.CardNum))
                {
                    return supp.Table<EleRecordEntity>().Where(p => p.EleNum == model.EleNum && p.DTime.CompareTo(model.Start) >= 0 && p.DTime.CompareTo(model.End) <= 0 && p.DTypes == model.Type && p.ElePass == model.Status && p.CardNum == model.CardNum)
                        .OrderByDescending("DTime").Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
                }
                else
                {
                    return supp.Table<EleRecordEntity>().Where(p => p.EleNum == model.EleNum && p.DTime.CompareTo(model.Start) >= 0 && p.DTime.CompareTo(model.End) <= 0 && p.DTypes == model.Type && p.ElePass == model.Status)
                         .OrderByDescending("DTime").Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
                }
            }
        }
        public List<T> QueryCardPage<T>(IdentifyRecordModel model, int page, int limit, out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                if (!string.IsNullOrEmpty(model.CardNum))
                {
                    // Uses no DTime range and no ordering; QueryPalmPage below runs the same two
                    // queries.
                    return supp.Table<EleRecordEntity>().Where(p => p.EleNum == model.EleNum && p.DTypes == model.Type && p.CardNum == model.CardNum).Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
                }
                else
                {
                    return supp.Table<EleRecordEntity>().Where(p => p.EleNum == model.EleNum && p.DTypes == model.Type).Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
                }
            }
        }
        public List<T> QueryPalmPage<T>(IdentifyRecordModel model, int page, int limit, out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Follows the same branching as QueryCardPage: the CardNum filter is added only
                // when it is non-empty.
                if (!string.IsNullOrEmpty(model.CardNum))
                {
                    return supp.Table<EleRecordEntity>().Where(p => p.EleNum == model.EleNum && p.DTypes == model.Type && p.CardNum == model.CardNum).Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
                }
                else
                {
                    return supp.Table<EleRecordEntity>().Where(p => p.EleNum == model.EleNum && p.DTypes == model.Type).Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
                }
            }
        }

        public List<T> QueryRecords<T>(IdentifyRecordModel model)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Runs QueryPunchPage's filter without paging.
                return supp.Table<EleRecordEntity>().Where(p => p.EleNum == model.EleNum && p.DTime.CompareTo(model.Start) >= 0 && p.DTime.CompareTo(model.End) <= 0 && p.DTypes == model.Type).Select<T>().ToList();
            }
        }

        public List<EleRecordEntity> QueryRecords(string Start, string End, params int[] DTypes)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Matches DTypes by membership and sorts by DTime ascending; there is no elevator
                // filter.
                return supp.Table<EleRecordEntity>().Where(p => p.DTime.CompareTo(Start) >= 0 && p.DTime.CompareTo(End) <= 0 && DTypes.Contains(p.DTypes)).OrderBy("DTime").ToList();
            }
        }

        public List<EleRecordEntity> QueryQrCodePage(IdentifyRecordModel query, int page, int limit)
        {
            using (DbSupport supp = new DbSupport())
            {
                // CardNum is always part of the filter, even when empty, and no total is returned.
                return supp.Table<EleRecordEntity>().Where(p => p.EleNum == query.EleNum && p.DTime.CompareTo(query.Start) >= 0 && p.DTime.CompareTo(query.End) <= 0 && p.CardNum == query.CardNum && p.DTypes == query.Type).Take(limit).Skip((page - 1) * limit).ToList();
            }
        }
        #endregion

        #region 清空记录

        /// <summary>
        /// 清空指定类型的记录
        /// </summary>
        /// <returns></returns>
        public bool ClearRecord(params int[] types)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Passes the types unchanged to DbSupport.ClearRecord, which decides what is
                // deleted.
                return supp.ClearRecord(types);
            }
        }

        #endregion
    }
}
