/*
 * Stores and looks up cloud QR-code rows and the user rows linked to them. Single and batch
 * inserts each run inside a DbSupport transaction that is committed on success; on failure it is
 * rolled back and the exception is thrown again. The two max-Id helpers replace an aggregate of 0
 * with 10000, so they never return 0. Lookups return the first match or null.
 */
using DbEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using DbEntity.Models;

namespace CommService
{
    public class EleCloudService
    {
        public int GetMaxQrId()
        {
            using (DbSupport supp = new DbSupport())
            {
                // Example: a highest stored Id of 10042 gives 10042; if Max yields 0, the method
                // returns 10000 instead.
                int Id= supp.Table<EleCloudQrCodeEntity>().Max(p => p.Id);
                if (Id == 0) Id = 10000;
                return Id;
            }
        }

        /// <summary>
        /// 获取最大用户Id
        /// </summary>
        /// <returns></returns>
        public int GetMaxUserId()
        {
            using (DbSupport supp = new DbSupport())
            {
                // Applies the same 0-to-10000 substitution as GetMaxQrId, here to the user table.
                int Id = supp.Table<EleCloudUserEntity>().Max(p => p.Id);
                if (Id == 0) Id = 10000;
                return Id;
            }
        }

        /// <summary>
        /// 插入二维码
        /// </summary>
        /// <param name="entity"></param>
        public void InsertQrCode(EleCloudQrCodeEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // The transaction opens before the insert, so commit and rollback bracket exactly
                // this one write.
                supp.BeginTransaction();
                try
                {
                    supp.Insert(entity);
                    supp.CommitTransaction();
                }
                catch (Exception ex)
                {
                    supp.RollbackTransaction();
                    // throw ex rethrows after the rollback but restarts the stack trace at this
                    // line; callers still receive the same exception object.
                    throw ex;
                }
            }
        }
        /// <summary>
        /// 批量插入二维码
        /// </summary>
        /// <param name="entity"></param>
        public void InsertQrCode(List<EleCloudQrCodeEntity> entities)
        {
            using (DbSupport supp = new DbSupport())
            {
                supp.BeginTransaction();
                try
                {
                    // The whole list goes to DbSupport in one call inside the transaction; on any
                    // exception the rollback runs before the rethrow.
                    supp.Insert(entities);
                    supp.CommitTransaction();
                }
                catch (Exception ex)
                {
                    supp.RollbackTransaction();
                    throw ex;
                }
            }
        }
        /// <summary>
        /// 查询二维码对应人员
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public EleCloudQrCodeEntity QueryCodeIndex(string index)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Matches CodeIndex exactly and returns null when the index is unknown.
                return supp.Table<EleCloudQrCodeEntity>().Where(p => p.CodeIndex == index).FirstOrDefault();
            }
        }
        /// <summary>
        /// 添加二维码人员对应信息
        /// </summary>
        /// <param name="entity"></param>
        public void InsertUser(EleCloudUserEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                supp.BeginTransaction();
                try
                {

                    // Follows the same commit and rollback pattern as InsertQrCode.
                    supp.Insert(entity);
                    supp.CommitTransaction();
                }
                catch (Exception ex)
                {
                    supp.RollbackTransaction();
                    throw ex;
                }
            }
        }
        /// <summary>
        /// 批量插入二维码人员对应信息
        /// </summary>
        /// <param name="entity"></param>
        public void InsertUser(List<EleCloudUserEntity> entities)
        {
            using (DbSupport supp = new DbSupport())
            {
                supp.BeginTransaction();
                try
                {

                    // The batch is handed over in one call, and a failure rolls back the
                    // transaction before rethrowing.
                    supp.Insert(entities);
                    supp.CommitTransaction();
                }
                catch (Exception ex)
                {
                    supp.RollbackTransaction();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 查询二维码对应人员
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public EleCloudUserEntity QueryCodeUser(int Id)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Looks the user up by Id rather than by code index; returns null when absent.
                return supp.Table<EleCloudUserEntity>().Where(p => p.Id == Id).FirstOrDefault();
            }
        }
    }
}
