using CardService.Services;
using Common;
using DbEntity;
using DbEntity.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MelviLor.Services
{
    public class EleCardService
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardService()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Vacuum()
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleConfigEntity GetSysConfig(string Key)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSysConfig(string Key, string Val)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int QueryInsideNumber(string EleNums, int MinNum = 1)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int[] ParseEleNums(string eleNums, int minNum)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetManageNumber(int MinNum = 1)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetHotelNumber(int MinNum = 1, int MaxNum = 9999)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int QueryManageNumber(int Max)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int QueryCardCount(EleCardEntity CardEntity)
        {
            return 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 根据卡片唯一编号查询当前发卡信息
        /// </summary>
        /// <param name="CardSnCode"></param>
        /// <returns></returns>
        public EleCardEntity QueryCard(string CardSnCode)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardEntity QueryCard(string CardSnCode, params int[] StatusArr)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardEntity QueryCard(int InsideNum, string CardSnCode)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardEntity QueryCard(int Cid)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 根据卡片唯一编号查询当前卡片信息
        /// </summary>
        /// <param name="CardSnCode"></param>
        /// <returns></returns>
        public EleCardEntity QueryCardInfo(string CardSnCode)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 通过卡片权限id查询楼层信息
        /// </summary>
        /// <param name="CId"></param>
        /// <returns></returns>
        public List<CardPurviewEntity> QueryEleFloor(int CId)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int[] QueryEleNums(int CId)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 查询卡片权限表
        /// </summary>
        /// <param name="purview"></param>
        /// <returns></returns>
        public List<CardPurviewEntity> QueryPurviews(CardPurviewEntity purview)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CardPurviewEntity QueryPurview(CardPurviewEntity purview)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 通过卡片权限id集合查询楼层信息
        /// </summary>
        /// <param name="CIds"></param>
        /// <returns></returns>
        public List<CardPurviewEntity> QueryEleFloor(List<int> CIds)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 通过卡片权限id查询电梯信息
        /// </summary>
        /// <param name="CId"></param>
        /// <returns></returns>
        public List<ElevatorsEntity> QueryElevator(int CId)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 修改卡片权限表
        /// </summary>
        /// <param name="cardPurviewEntity"></param>
        /// <returns></returns>
        public bool UpdataCardPruview(List<CardPurviewEntity> cardPurviewEntity)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool DelPurview(CardPurviewEntity CardPurview)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool DelPurview(int CId, int Elevator)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CheckDelete(int Id)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CheckDelete(EleCardEntity entity)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UpdateCard(EleCardEntity entity)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UpdateEffectiveDate(EleCardEntity entity)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ShieldCard(int Elevator, string CardSnCode, int InsideNumber)
        {
            return true;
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
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 通过cid来进行查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="cid"></param>
        /// <returns></returns>
        public List<T> Query<T>(int cid)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<EleCardEntity> Query(EleCardEntity entity)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<T> QueryPage<T>(EleCardEntity entity, int page, int limit, out int total)
        {
            total = 0;
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EleCardEntity QueryNormal(int Elevator, string CardSnCode, int InsideNumber)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T QueryFirst<T>(int CardID)
        {
            return default(T);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T QueryFirst<T>(EleCardEntity entity)
        {
            return default(T);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 以楼层和内部设备编号来进行卡号查询
        /// </summary>
        /// <param name="EleNum"></param>
        /// <param name="InsideNumber"></param>
        /// <returns></returns>
        public EleCardEntity GetCardInfo(int EleNum, int InsideNumber)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 对卡片进行分组
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<EleCardEntity> QueryGroup(EleCardEntity entity)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 查询卡片库中是否已有该卡号
        /// </summary>
        /// <param name="CardSnCode"></param>
        /// <returns></returns>
        public bool CheckCard(string CardSnCode)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 写入卡片库，供不需要卡片权限时的操作
        /// </summary>
        /// <param name="CardEntity"></param>
        /// <param name="WriteCard"></param>
        /// <returns></returns>
        public bool InsertLib(EleCardEntity CardEntity, Func<bool> WriteCard)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool InsertLib(EleCardEntity CardEntity, List<CardPurviewEntity> CardPurview, Func<EleCardEntity, List<CardPurviewEntity>, bool> WriteCard)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 写入卡片操作记录
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public bool InsertModifyRecord(EleModifyRecord record)
        {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 查询卡片操作记录
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public EleModifyRecord QueryModifyRecord(EleModifyRecord record)
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        /// <summary>
        /// 查询卡片操作记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="record"></param>
        /// <returns></returns>
        public List<T> QueryModifyRecord<T>(EleModifyRecord record)
        {
            return null;
        }
    }
}
