/*
 * Reads permission entities through DbSupport, either all of them or only those whose Id appears
 * in a comma-separated list, ordering both by "Sort". Each call opens its own DbSupport and
 * disposes it on return.
 */
using DbEntity;
using DbEntity.Models;
using System;
using System.Collections.Generic;
using System.Linq;


namespace MelviLor.Services
{
    /// <summary>
    /// 权限二级服务
    /// </summary>
    public class PermissionService
    {
        #region 获取目录权限信息
        /// <summary>
        /// 获取目录权限信息
        /// </summary>
        public List<ElePermissionEntity> GetAll()
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<ElePermissionEntity>().OrderBy("Sort").ToList();
            }
        }
        /// <summary>
        /// 获取目录权限信息
        /// </summary>
        /// <param name="Ids">ID 列表</param>
        public List<ElePermissionEntity> GetAll(string Ids)
        {
            // Empty entries are dropped, so "3,,5" gives [3, 5]; a non-numeric token makes
            // int.Parse throw before any database work.
            int[] ids = Ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            using (DbSupport supp = new DbSupport())
            {
                // ToList runs the query while supp is still open.
                return supp.Table<ElePermissionEntity>().Where(p => ids.Contains(p.Id)).OrderBy("Sort").ToList();
            }
        }
        #endregion
    }
}
