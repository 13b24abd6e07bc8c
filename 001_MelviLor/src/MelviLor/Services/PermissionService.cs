using DbEntity.Models;
using System.Collections.Generic;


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
            return null;
        }
        /// <summary>
        /// 获取目录权限信息
        /// </summary>
        /// <param name="Ids">ID 列表</param>
        public List<ElePermissionEntity> GetAll(string Ids)
        {
            return null;
        }
        #endregion
    }
}
