/*
 * Manages the key/value rows of the Sys_Config table through EleConfigEntity. Inserts run in a
 * transaction; on error they roll back and rethrow with a bare throw, which keeps the original
 * stack trace. Updates only change keys that already exist, because nothing here inserts when no
 * row matches. Readers return the first row for a key, its Val, or every row whose KeyType is 0.
 */
using System.Collections.Generic;
using System.Linq;
using DbEntity;
using DbEntity.Models;

namespace CommService
{
    public class EleConfigService
    {
        #region Set/Query

        public void Insert(EleConfigEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                supp.BeginTransaction();
                try
                {
                    supp.Insert(entity);
                    supp.CommitTransaction();
                }
                catch
                {
                    supp.RollbackTransaction();
                    // The bare throw keeps the original stack trace after the rollback.
                    throw;
                }
            }
        }
         /// <summary>
        /// 批量插入数据
        /// </summary>
        /// <param name="entities"></param>
        public void Insert(List<EleConfigEntity> entities)
        {
            using (DbSupport supp = new DbSupport())
            {
                supp.BeginTransaction();
                try
                {
                    supp.Insert(entities);
                    supp.CommitTransaction();
                }
                catch
                {
                    supp.RollbackTransaction();
                    // The whole list shares one transaction, so the rollback covers every entity
                    // in it.
                    throw;
                }
            }
        }

        /// <summary>
        /// 通过对象更新键值对
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(EleConfigEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Matches on Key only; other columns of the passed entity are ignored, and a key
                // with no row changes nothing.
                return supp.Excute("Update Sys_Config Set Val={0} Where Key={1};", entity.Val, entity.Key);
            }
        }

        /// <summary>
        /// 获取系统配置，包括软件启动状态、Rpc远程调用等
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        public EleConfigEntity GetSysConfig(string Key)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<EleConfigEntity>().Where(p => p.Key == Key).FirstOrDefault();
            }
        }

        /// <summary>
        /// 设置系统配置
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="Val"></param>
        public void SetSysConfig(string Key, string Val)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Runs the same UPDATE as Update, but the Excute result is discarded, so the
                // caller cannot tell whether a row matched.
                supp.Excute("Update Sys_Config Set Val={0} where Key ={1}", Val, Key);
            }
        }

        /// <summary>
        /// 根据键值获取值
        /// </summary>
        /// <returns>键对应的值</returns>
        public string GetVal(string key)
        {
            using (DbSupport supp = new DbSupport())
            {
                var model= supp.Table<EleConfigEntity>().Where(p => p.Key == key).FirstOrDefault();
                // A found row with a null Val passes that null through; only a missing row yields
                // the empty-string fallback.
                if (model != null) return model.Val;
                return "";
            }
        }

        /// <summary>
        /// 查键值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public EleConfigEntity Query(string key)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Runs the same query as GetSysConfig.
                return supp.Table<EleConfigEntity>().Where(p => p.Key == key).FirstOrDefault();
            }
        }

        /// <summary>
        /// 查所有单键值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<EleConfigEntity> Query(out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns only rows with KeyType 0; ToList fills total alongside the list.
                return supp.Table<EleConfigEntity>().Where(p => p.KeyType == 0).ToList(out total);
            }
        }

        #endregion
    }
}
