/*
 * Writes and looks up operation-log rows. Both WriteOpSysLog overloads build an
 * EleOperationEntity, stamp AddTime from the local clock and pass it to Insert. Insert runs the
 * write in a transaction and rolls back on error without rethrowing, so logging failures never
 * reach callers. Lookups match on OpType and exact Content.
 */
using DbEntity;
using DbEntity.Models;
using System;
using System.Linq;

namespace CommService
{
    public class EleOperationService
    {
        public void WriteOpLog(EleOperationEntity entity)
        {
            // Delegates straight to Insert, so the caller must set AddTime and OpType.
            this.Insert(entity);
        }

        /// <summary>
        /// 写入系统操作日志
        /// </summary>
        /// <param name="title">日志描述 </param>
        /// <param name="content">日志内容</param>
        /// <param name="user">操作用户</param>
        /// <param name="remark">操作备注信息</param>
        public void WriteOpSysLog(string title, string content, string user, string remark = "")
        {
            EleOperationEntity entity = new EleOperationEntity();
            // OpType is fixed at 0 here; the overload that takes a type is the way to log any
            // other category.
            entity.OpType = 0;
            entity.Title = title;
            entity.Content = content;
            entity.Remark = remark;
            entity.OpUser = user;
            // The fixed-width, zero-padded text makes string order match time order when logs are
            // compared or sorted as text.
            entity.AddTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.Insert(entity);
        }
        /// <summary>
        /// 写入系统操作日志
        /// </summary>
        /// <param name="title">日志描述 </param>
        /// <param name="content">日志内容</param>
        /// <param name="user">操作用户</param>
        /// <param name="type">操作类型,全部为0，白名单1，楼栋2，指纹3，二维码4，访客二维码5</param>
        /// <param name="remark">操作备注信息</param>
        public void WriteOpSysLog(string title, string content, string user, int type, string remark = "")
        {
            EleOperationEntity entity = new EleOperationEntity();
            entity.OpType = type;
            entity.Title = title;
            entity.Content = content;
            entity.Remark = remark;
            entity.OpUser = user;
            entity.AddTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.Insert(entity);
        }

        /// <summary>
        /// 查询指定类型和内容的日志是否不存在
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsExist(int type, string content)
        {
            using (DbSupport supp = new DbSupport())
            {
                // A true result means no row matched; a found row makes it false.
                return supp.Table<EleOperationEntity>().Where(p => p.OpType == type && p.Content == content).FirstOrDefault()==null;
            }
        }

        /// <summary>
        /// 查询指定类型和内容的日志
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public EleOperationEntity Query(int type,string content)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Content must match exactly; returns null when nothing matches.
                return supp.Table<EleOperationEntity>().Where(p => p.OpType == type && p.Content==content).FirstOrDefault();
            }
        }

        /// <summary>
        /// 添加操作日志
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public void Insert(EleOperationEntity entity)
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
                    // The exception is not rethrown, so a failed insert shows only as a missing
                    // row.
                    supp.RollbackTransaction();
                }
            }
        }
    }
}
