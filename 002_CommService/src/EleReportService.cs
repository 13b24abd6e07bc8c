/*
 * Stores and queries EleReportRecord rows; the raw SQL in this class targets a table named
 * DvcRestart. Single-row writes use DbSupport's entity methods, while the status change and the
 * delete by Mac use SQL text with parameters. Query and QueryGroup choose one filter through the
 * same precedence: EleNum, then DvcMac, then Status with an optional EleTime, then EleTime alone,
 * and otherwise every row. Each method opens its own DbSupport.
 */
using DbEntity;
using DbEntity.Models;
using System.Collections.Generic;
using System.Linq;

namespace CommService
{
    public class EleReportService
    {
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public EleReportRecord Insert(EleReportRecord entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // The Id comes from the value Insert returns.
                entity.Id = supp.Insert(entity);
                return entity;
            }
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public bool Modify(EleReportRecord entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns true when DbSupport.Update reports more than zero for this entity.
                return supp.Update(entity) > 0;
            }
        }
        /// <summary>
        /// 修改状态
        /// </summary>
        /// <param name="Model"></param>
        /// <returns></returns>
        public bool SetStatus(EleReportRecord entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Updates every row that shares this DvcMac and EleNum, not a single row by Id.
                return supp.Excute("Update DvcRestart Set Status={0} where DvcMac={1} and EleNum={2};", entity.Status, entity.DvcMac, entity.EleNum);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>

        public bool Delete(EleReportRecord entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Delete(entity) > 0;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>

        public bool Delete(int Id)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Deletes by Id through the query builder and returns true when at least one row
                // was removed.
                return supp.Table<EleReportRecord>().Where(p=>p.Id==Id).Delete()>0;
            }
        }

        /// <summary>
        /// 删除同一设备
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>

        public bool DeleteAll(int Id)
        {
            using (DbSupport supp = new DbSupport())
            {
                // The Id argument is matched against EleNum, so every record of that elevator is
                // removed.
                return supp.Table<EleReportRecord>().Where(p => p.EleNum == Id).Delete() > 0;
            }
        }
        /// <summary>
        /// 删
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>

        public bool Delete(string Mac,string InsideNum)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Passes table DvcRestart, column EleTime, DESC and 100 to DbSupport.Delete,
                // filtered on DvcMac and InsideNumber; DbSupport decides how these arguments
                // combine.
                return supp.Delete("DvcRestart", "EleTime", "DESC", 100, "DvcMac={0} and InsideNumber={1}", Mac, InsideNum);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EleReportRecord Query(int Id)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns the first row with that Id, or null.
                return supp.Table<EleReportRecord>().Where(p=>p.Id==Id).FirstOrDefault();
            }
        }

        public List<EleReportRecord> Query(EleReportRecord entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // An EleNum above 0 wins, and every other field is ignored.
                if (entity.EleNum > 0)
                {
                    return supp.Table<EleReportRecord>().Where(p => p.EleNum == entity.EleNum).OrderByDescending("EleTime").ToList();
                }
                else if (!string.IsNullOrEmpty(entity.DvcMac))
                {
                    return supp.Table<EleReportRecord>().Where(p => p.DvcMac == entity.DvcMac).OrderByDescending("EleTime").ToList();
                }
                else if (entity.Status >= 0)
                {
                    if (!string.IsNullOrEmpty(entity.EleTime))
                    {
                        return supp.Table<EleReportRecord>().Where(p => p.Status == entity.Status && p.EleTime==entity.EleTime).OrderByDescending("EleTime").ToList();
                    }
                    else
                    {
                        return supp.Table<EleReportRecord>().Where(p => p.Status == entity.Status).OrderByDescending("EleTime").ToList();
                    }
                }
                else if (!string.IsNullOrEmpty(entity.EleTime))
                {
                    return supp.Table<EleReportRecord>().Where(p => p.EleTime == entity.EleTime).OrderByDescending("EleTime").ToList();
                }
                else
                {
                    // With no filter, every row is returned, newest EleTime first.
                    return supp.Table<EleReportRecord>().Where(p => 1 == 1).OrderByDescending("EleTime").ToList();
                }
            }
        }

        public List<EleReportRecord> QueryGroup(EleReportRecord entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Uses the same branch order as Query, but rows are grouped by EleNum and EleTime
                // and no ordering is applied.
                if (entity.EleNum > 0)
                {
                    return supp.Table<EleReportRecord>().Where(p => p.EleNum == entity.EleNum).GroupBy("EleNum", "EleTime").ToList();
                }
                else if (!string.IsNullOrEmpty(entity.DvcMac))
                {
                    return supp.Table<EleReportRecord>().Where(p => p.DvcMac == entity.DvcMac).GroupBy("EleNum","EleTime").ToList();
                }
                else if (entity.Status >= 0)
                {
                    // As in Query, EleTime is only added to the Status filter here and is used
                    // alone only when Status is negative.
                    if (!string.IsNullOrEmpty(entity.EleTime))
                    {
                        return supp.Table<EleReportRecord>().Where(p => p.Status == entity.Status && p.EleTime == entity.EleTime).GroupBy("EleNum", "EleTime").ToList();
                    }
                    else
                    {
                        return supp.Table<EleReportRecord>().Where(p => p.Status == entity.Status).GroupBy("EleNum", "EleTime").ToList();
                    }
                }
                else if (!string.IsNullOrEmpty(entity.EleTime))
                {
                    return supp.Table<EleReportRecord>().Where(p => p.EleTime == entity.EleTime).GroupBy("EleNum", "EleTime").ToList();
                }
                else
                {
                    return supp.Table<EleReportRecord>().Where(p => 1 == 1).GroupBy("EleNum", "EleTime").ToList();
                }
            }
        }
    }
}
