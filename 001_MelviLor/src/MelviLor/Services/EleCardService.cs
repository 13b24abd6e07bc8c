/*
 * Reads and writes elevator card records and their per-elevator permission rows. Methods that
 * touch the database open their own DbSupport session in a using block, and the class holds no
 * instance state, so calls are independent. Inside-number allocation goes through LowestFree, and
 * ad hoc lookups go through the two Filter helpers, which turn the set fields of an example entity
 * into query conditions. Issuing a card goes through InsertLib, which keeps the new database rows
 * inside an open transaction until a card-writing callback reports success.
 */
using CardService.Services;
using Common;
using CommService;
using DbEntity;
using DbEntity.DbHelper;
using DbEntity.Enums;
using DbEntity.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace MelviLor.Services
{
    public class EleCardService
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardService()
        {
        }
        /// <summary>
        /// Vacuum and the two config methods only forward to fresh EleBasicService and
        /// EleConfigService instances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Vacuum()
        {
            new EleBasicService().Vacuum();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleConfigEntity GetSysConfig(string Key)
        {
            return new EleConfigService().GetSysConfig(Key);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSysConfig(string Key, string Val)
        {
            new EleConfigService().SetSysConfig(Key, Val);
        }
        /// <summary>
        /// Finds the ids of cards with a permission on any listed elevator, then the lowest inside
        /// number from MinNum upward that no non-deleted card among them uses. "1,3" with numbers
        /// 1, 2 and 4 taken gives 3. A non-numeric entry makes int.Parse throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int QueryInsideNumber(string EleNums, int MinNum = 1)
        {
            int[] eles = ParseEleNums(EleNums, MinNum);
            using (DbSupport supp = new DbSupport())
            {
                List<int> cids = supp.Table<CardPurviewEntity>().Where(p => eles.Contains(p.Elevator)).Select("distinct CId").Select<int>().ToList();
                return LowestFree(supp.Table<EleCardEntity>().Where(p => cids.Contains(p.Id) && p.CardStatus != Deleted), MinNum, int.MaxValue);
            }
        }
        /// <summary>
        /// Null becomes an empty array and empty entries are dropped, so "1,,2" gives [1, 2].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int[] ParseEleNums(string eleNums, int minNum)
        {
            return (eleNums ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }
        /// <summary>
        /// Manager cards are searched without any elevator condition, from MinNum upward with no
        /// upper bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetManageNumber(int MinNum = 1)
        {
            using (DbSupport supp = new DbSupport())
            {
                return LowestFree(supp.Table<EleCardEntity>().Where(p => Managers.Contains(p.CardType) && p.CardStatus != Deleted), MinNum, int.MaxValue);
            }
        }
        /// <summary>
        /// Searches the time and count user cards. When every number from MinNum to MaxNum is taken
        /// the result is 0: MinNum 1 and MaxNum 3 with 1, 2 and 3 used gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetHotelNumber(int MinNum = 1, int MaxNum = 9999)
        {
            using (DbSupport supp = new DbSupport())
            {
                return LowestFree(supp.Table<EleCardEntity>().Where(p => Users.Contains(p.CardType) && p.CardStatus != Deleted), MinNum, MaxNum);
            }
        }
        /// <summary>
        /// Counts non-deleted manager cards numbered at most Max; the rows are loaded and counted
        /// in memory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int QueryManageNumber(int Max)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleCardEntity>().Where(p => Managers.Contains(p.CardType) && p.CardStatus != Deleted && p.InsideNumber <= Max).ToList().Count;
            }
        }
        /// <summary>
        /// The rows are limited to zero, and only the total reported through ToList's out parameter
        /// is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int QueryCardCount(EleCardEntity CardEntity)
        {
            using (DbSupport supp = new DbSupport())
            {
                Filter(supp, CardEntity).Take(0).ToList(out int total);
                return total;
            }
        }
        /// <summary>
        /// When several live records share the serial, the one with the highest Id is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 根据卡片唯一编号查询当前发卡信息
        /// </summary>
        /// <param name="CardSnCode"></param>
        /// <returns></returns>
        public EleCardEntity QueryCard(string CardSnCode)
        {
            if (string.IsNullOrEmpty(CardSnCode)) return null;
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleCardEntity>().Where(p => p.CardSnCode == CardSnCode && p.CardStatus != Deleted).OrderByDescending("Id").FirstOrDefault();
            }
        }
        /// <summary>
        /// Unlike the overload above, deleted records qualify when their status is in StatusArr,
        /// and no empty-serial shortcut is taken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardEntity QueryCard(string CardSnCode, params int[] StatusArr)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleCardEntity>().Where(p => p.CardSnCode == CardSnCode && StatusArr.Contains(p.CardStatus)).OrderByDescending("Id").FirstOrDefault();
            }
        }
        /// <summary>
        /// Needs both inside number and serial to match among non-deleted records; the newest one
        /// wins.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardEntity QueryCard(int InsideNum, string CardSnCode)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleCardEntity>().Where(p => p.InsideNumber == InsideNum && p.CardSnCode == CardSnCode && p.CardStatus != Deleted).OrderByDescending("Id").FirstOrDefault();
            }
        }
        /// <summary>
        /// Looks up by primary key whatever the status, so deleted records come back too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardEntity QueryCard(int Cid)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleCardEntity>().Where(p => p.Id == Cid).FirstOrDefault();
            }
        }
        /// <summary>
        /// Unlike QueryCard(string) this includes deleted records and returns the newest one for
        /// the serial.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 根据卡片唯一编号查询当前卡片信息
        /// </summary>
        /// <param name="CardSnCode"></param>
        /// <returns></returns>
        public EleCardEntity QueryCardInfo(string CardSnCode)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleCardEntity>().Where(p => p.CardSnCode == CardSnCode).OrderByDescending("Id").FirstOrDefault();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 通过卡片权限id查询楼层信息
        /// </summary>
        /// <param name="CId"></param>
        /// <returns></returns>
        public List<CardPurviewEntity> QueryEleFloor(int CId)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<CardPurviewEntity>().Where(p => p.CId == CId).ToList();
            }
        }
        /// <summary>
        /// Distinct elevator numbers taken from one card's permission rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int[] QueryEleNums(int CId)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<CardPurviewEntity>().Where(p => p.CId == CId).Select("distinct Elevator").Select<int>().ToList().ToArray();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 查询卡片权限表
        /// </summary>
        /// <param name="purview"></param>
        /// <returns></returns>
        public List<CardPurviewEntity> QueryPurviews(CardPurviewEntity purview)
        {
            using (DbSupport supp = new DbSupport())
            {
                return Filter(supp, purview).ToList();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CardPurviewEntity QueryPurview(CardPurviewEntity purview)
        {
            using (DbSupport supp = new DbSupport())
            {
                return Filter(supp, purview).FirstOrDefault();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 通过卡片权限id集合查询楼层信息
        /// </summary>
        /// <param name="CIds"></param>
        /// <returns></returns>
        public List<CardPurviewEntity> QueryEleFloor(List<int> CIds)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<CardPurviewEntity>().Where(p => CIds.Contains(p.CId)).ToList();
            }
        }
        /// <summary>
        /// QueryEleNums runs in its own session before this one opens.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 通过卡片权限id查询电梯信息
        /// </summary>
        /// <param name="CId"></param>
        /// <returns></returns>
        public List<ElevatorsEntity> QueryElevator(int CId)
        {
            int[] eles = QueryEleNums(CId);
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<ElevatorsEntity>().Where(p => eles.Contains(p.ElevatorNum)).ToList();
            }
        }
        /// <summary>
        /// Each item replaces the row with the same CId and Elevator, so if the list repeats a pair
        /// the last item wins. All items share one transaction: any exception rolls every item back
        /// and is reported only as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 修改卡片权限表
        /// </summary>
        /// <param name="cardPurviewEntity"></param>
        /// <returns></returns>
        public bool UpdataCardPruview(List<CardPurviewEntity> cardPurviewEntity)
        {
            using (DbSupport supp = new DbSupport())
            {
                supp.BeginTransaction();
                try
                {
                    foreach (CardPurviewEntity item in cardPurviewEntity)
                    {
                        supp.Table<CardPurviewEntity>().Where(p => p.CId == item.CId && p.Elevator == item.Elevator).Delete();
                        supp.Insert(item);
                    }
                    supp.CommitTransaction();
                    return true;
                }
                catch
                {
                    supp.RollbackTransaction();
                    return false;
                }
            }
        }
        /// <summary>
        /// Deletes whatever Filter matches for the example entity; true when at least one row went.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool DelPurview(CardPurviewEntity CardPurview)
        {
            using (DbSupport supp = new DbSupport())
            {
                return Filter(supp, CardPurview).Delete() > 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool DelPurview(int CId, int Elevator)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<CardPurviewEntity>().Where(p => p.CId == CId && p.Elevator == Elevator).Delete() > 0;
            }
        }
        /// <summary>
        /// True when no permission row points at the card Id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CheckDelete(int Id)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<CardPurviewEntity>().Where(p => p.CId == Id).FirstOrDefault() == null;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CheckDelete(EleCardEntity entity)
        {
            return CheckDelete(entity.Id);
        }
        /// <summary>
        /// True when the update reports at least one affected row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UpdateCard(EleCardEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Update(entity) > 0;
            }
        }
        /// <summary>
        /// Changes only EffectiveDate, through a raw statement whose positional placeholders are
        /// filled from the entity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UpdateEffectiveDate(EleCardEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Excute("Update Ele_Card Set EffectiveDate={0} Where Id={1};", entity.EffectiveDate, entity.Id);
            }
        }
        /// <summary>
        /// Removes one elevator's permission from every card record with this serial and inside
        /// number. The subquery has no status condition, so deleted records are included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ShieldCard(int Elevator, string CardSnCode, int InsideNumber)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Excute("Delete From CardPurview Where Elevator={0} And CId In (Select Id From Ele_Card Where CardSnCode={1} And InsideNumber={2});", Elevator, CardSnCode, InsideNumber);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 以Ado.NET语句来进行查询，传递里面为自定义的sql和一个对象用于附加，如：
        /// Query<Models.EleCardEntity>("sql={XXXXXXX},new Models.EleCardEntity())
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<T> Query<T>(string sql, T param)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Query<T>(sql, param);
            }
        }
        /// <summary>
        /// Projects one card's permission rows to T.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 通过cid来进行查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cid"></param>
        /// <returns></returns>
        public List<T> Query<T>(int cid)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<CardPurviewEntity>().Where(p => p.CId == cid).Select<T>().ToList();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<EleCardEntity> Query(EleCardEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return Filter(supp, entity).ToList();
            }
        }
        /// <summary>
        /// page is 1-based: the offset (page - 1) * limit is 20 for page 3 with limit 10. total
        /// receives the match count from ToList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<T> QueryPage<T>(EleCardEntity entity, int page, int limit, out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                return Filter(supp, entity).Select<T>().Take(limit).Skip((page - 1) * limit).ToList(out total);
            }
        }
        /// <summary>
        /// Collects the card ids permitted on the elevator, then returns the first normal-status
        /// record among them that matches both serial and inside number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardEntity QueryNormal(int Elevator, string CardSnCode, int InsideNumber)
        {
            using (DbSupport supp = new DbSupport())
            {
                List<int> cids = supp.Table<CardPurviewEntity>().Where(p => p.Elevator == Elevator).Select("CId").Select<int>().ToList();
                return supp.Table<EleCardEntity>().Where(p => cids.Contains(p.Id) && p.CardSnCode == CardSnCode && p.InsideNumber == InsideNumber && p.CardStatus == (int)CardStatus.ENUM_STATUS_NORMAL).FirstOrDefault();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T QueryFirst<T>(int CardID)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleCardEntity>().Where(p => p.Id == CardID).Select<T>().FirstOrDefault();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T QueryFirst<T>(EleCardEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return Filter(supp, entity).Select<T>().FirstOrDefault();
            }
        }
        /// <summary>
        /// Same id collection as QueryNormal but with no serial condition, and any non-deleted
        /// status qualifies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 以楼层和内部设备编号来进行卡号查询
        /// </summary>
        /// <param name="EleNum"></param>
        /// <param name="InsideNumber"></param>
        /// <returns></returns>
        public EleCardEntity GetCardInfo(int EleNum, int InsideNumber)
        {
            using (DbSupport supp = new DbSupport())
            {
                List<int> cids = supp.Table<CardPurviewEntity>().Where(p => p.Elevator == EleNum).Select("CId").Select<int>().ToList();
                return supp.Table<EleCardEntity>().Where(p => cids.Contains(p.Id) && p.InsideNumber == InsideNumber && p.CardStatus != Deleted).FirstOrDefault();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 对卡片进行分组
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<EleCardEntity> QueryGroup(EleCardEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return Filter(supp, entity).GroupBy("CardSnCode").ToList();
            }
        }
        /// <summary>
        /// Only non-deleted records count, and a null or empty serial gives false through
        /// QueryCard.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 查询卡片库中是否已有该卡号
        /// </summary>
        /// <param name="CardSnCode"></param>
        /// <returns></returns>
        public bool CheckCard(string CardSnCode)
        {
            return QueryCard(CardSnCode) != null;
        }
        /// <summary>
        /// Adapts a parameterless writer to the main overload with an empty permission list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 写入卡片库，供不需要卡片权限时的操作
        /// </summary>
        /// <param name="CardEntity"></param>
        /// <param name="WriteCard"></param>
        /// <returns></returns>
        public bool InsertLib(EleCardEntity CardEntity, Func<bool> WriteCard)
        {
            return InsertLib(CardEntity, new List<CardPurviewEntity>(), (c, l) => WriteCard());
        }
        /// <summary>
        /// Inserts the card row, stamps the permission rows with the new card Id and serial,
        /// inserts them, then runs the WriteCard callback, all inside one transaction. Only a true
        /// result commits; false or any exception rolls back and returns false. CardEntity.Id keeps
        /// the inserted value even after a rollback, and the callback sees the stamped rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool InsertLib(EleCardEntity CardEntity, List<CardPurviewEntity> CardPurview, Func<EleCardEntity, List<CardPurviewEntity>, bool> WriteCard)
        {
            using (DbSupport supp = new DbSupport())
            {
                supp.BeginTransaction();
                try
                {
                    CardEntity.Id = supp.Insert(CardEntity);
                    CardPurview.ForEach(p => { p.CId = CardEntity.Id; p.CardSnCode = CardEntity.CardSnCode; });
                    supp.Insert(CardPurview);
                    if (WriteCard(CardEntity, CardPurview))
                    {
                        supp.CommitTransaction();
                        return true;
                    }
                }
                catch
                {
                }
                supp.RollbackTransaction();
                return false;
            }
        }
        /// <summary>
        /// True when the insert returns a value above zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 写入卡片操作记录
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public bool InsertModifyRecord(EleModifyRecord record)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Insert(record) > 0;
            }
        }
        /// <summary>
        /// Newest matching record, or null when none match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 查询卡片操作记录
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public EleModifyRecord QueryModifyRecord(EleModifyRecord record)
        {
            return QueryModifyRecord<EleModifyRecord>(record).FirstOrDefault();
        }
        /// <summary>
        /// A ModifyType of 0 matches every type for the key; results come newest first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 查询卡片操作记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="record"></param>
        /// <returns></returns>
        public List<T> QueryModifyRecord<T>(EleModifyRecord record)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleModifyRecord>().Where(p => p.CustomKey == record.CustomKey && (record.ModifyType == 0 || p.ModifyType == record.ModifyType)).OrderByDescending("Id").Select<T>().ToList();
            }
        }

        /// <summary>
        /// Status that marks a record as deleted in the queries here.
        /// </summary>
        private const int Deleted = (int)CardStatus.ENUM_STATUS_DELETED_CARD;
        /// <summary>
        /// Card types counted as manager cards for numbering and counting.
        /// </summary>
        private static readonly int[] Managers = { (int)CardType.ENUM_CARD_MANAGER, (int)CardType.ENUM_CARD_MANAGER2 };
        /// <summary>
        /// User card types searched by GetHotelNumber.
        /// </summary>
        private static readonly int[] Users = { (int)CardType.ENUM_CARD_USER_TIME, (int)CardType.ENUM_CARD_USER_COUNT };

        /// <summary>
        /// 这些卡未占用的最小内部编号（不小于 min，大于 max 时返回 0）
        /// </summary>
        private static int LowestFree(DbQuery<EleCardEntity> cards, int min, int max)
        {
            // Loads the used numbers at or above min, then steps up from min until it finds a gap:
            // min 5 with 5, 6 and 8 used gives 7. Each step scans the list, so the worst case
            // grows with the square of the used count.
            List<int> used = cards.Where(p => p.InsideNumber >= min).Select("InsideNumber").Select<int>().ToList();
            int n = min;
            while (used.Contains(n)) n++;
            // The max check happens only after the scan, so the walk itself is not bounded by max.
            return n <= max ? n : 0;
        }

        /// <summary>
        /// Each set field adds one condition, while 0, null or empty fields add none, so an
        /// all-default entity leaves the bare table query. CardStatus and StatusArr can both apply
        /// at once.
        /// </summary>
        private static DbQuery<EleCardEntity> Filter(DbSupport supp, EleCardEntity e)
        {
            var q = supp.Table<EleCardEntity>();
            if (e.Id > 0) q.Where(p => p.Id == e.Id);
            if (!string.IsNullOrEmpty(e.CardSnCode)) q.Where(p => p.CardSnCode == e.CardSnCode);
            if (!string.IsNullOrEmpty(e.UserName)) q.Where(p => p.UserName == e.UserName);
            if (!string.IsNullOrEmpty(e.Menpai)) q.Where(p => p.Menpai == e.Menpai);
            if (e.EleNum > 0) q.Where(p => p.EleNum == e.EleNum);
            if (e.InsideNumber > 0) q.Where(p => p.InsideNumber == e.InsideNumber);
            if (e.CardType > 0) q.Where(p => p.CardType == e.CardType);
            if (e.CardStatus > 0) q.Where(p => p.CardStatus == e.CardStatus);
            if (e.StatusArr != null) q.Where(p => e.StatusArr.Contains(p.CardStatus));
            if (e.CardTypeArr != null) q.Where(p => e.CardTypeArr.Contains(p.CardType));
            return q;
        }

        /// <summary>
        /// Same pattern for permission rows: Id, CId, CIds, Elevator and CardSnCode each apply only
        /// when set.
        /// </summary>
        private static DbQuery<CardPurviewEntity> Filter(DbSupport supp, CardPurviewEntity e)
        {
            var q = supp.Table<CardPurviewEntity>();
            if (e.Id > 0) q.Where(p => p.Id == e.Id);
            if (e.CId > 0) q.Where(p => p.CId == e.CId);
            if (e.CIds != null) q.Where(p => e.CIds.Contains(p.CId));
            if (e.Elevator > 0) q.Where(p => p.Elevator == e.Elevator);
            if (!string.IsNullOrEmpty(e.CardSnCode)) q.Where(p => p.CardSnCode == e.CardSnCode);
            return q;
        }
    }
}
