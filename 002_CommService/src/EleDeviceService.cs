/*
 * Stores and queries device rows, keyed mainly by Mac address and by elevator number (EleNum).
 * Insert skips a Mac that already exists. The query methods pick one filter by a fixed precedence
 * over the fields set on the passed entity, so lower fields in the chain are ignored when a higher
 * one is set. Results are projected to the caller's type T through Select<T>, and each call opens
 * and disposes its own DbSupport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbEntity;
using DbEntity.Models;
using CommService.Enums;
using CommService.Models;

namespace CommService
{
    public class EleDeviceService
    {
        #region 设备信息

        /// <summary>
        /// 根据Mac地址添加设备
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EleDeviceEntity Insert(EleDeviceEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // The duplicate check uses Mac alone; EleNum and the other fields do not count.
                var model = supp.Table<EleDeviceEntity>().Where(p => p.Mac == entity.Mac).FirstOrDefault();
                if (model == null)
                {
                    // Only a new Mac is written, and the value Insert returns is stored as the
                    // entity's Id. When the Mac already exists, the passed entity comes back
                    // unchanged, and its Id is not filled in from the stored row.
                    entity.Id=supp.Insert(entity);
                }
                return entity;
            }
        }

        /// <summary>
        /// 设备根据设备Mac删除
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Remove(EleDeviceEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns true when DbSupport.Delete reports more than zero for this entity.
                return supp.Delete(entity) > 0;
            }
        }
        /// <summary>
        /// 根据Mac更新加密通讯密钥
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool UpdateKey(string Mac,string Key)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Changes only the Key column of the row or rows with this Mac.
                return supp.Excute("Update Device Set Key={0} where Mac={1};", Key, Mac);
            }
        }

        /// <summary>
        /// 更新设备
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(EleDeviceEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Update(entity) > 0;
            }
        }


        /// <summary>
        /// 查询设备
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public T QueryFirst<T>(EleDeviceEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Precedence is Mac with EleNum, then Mac, then EleNum, then DvcType, then any
                // row. Example: empty Mac, EleNum 2 and DvcType 7 take the EleNum branch, and
                // DvcType is ignored.
                if (!string.IsNullOrEmpty(entity.Mac) && entity.EleNum > 0)
                {
                    return supp.Table<EleDeviceEntity>().Where(p => p.Mac == entity.Mac && p.EleNum == entity.EleNum).Select<T>().FirstOrDefault();
                }
                else if (!string.IsNullOrEmpty(entity.Mac))
                {
                    return supp.Table<EleDeviceEntity>().Where(p => p.Mac == entity.Mac).Select<T>().FirstOrDefault();
                }
                else if (entity.EleNum > 0)
                {
                    return supp.Table<EleDeviceEntity>().Where(p => p.EleNum == entity.EleNum).Select<T>().FirstOrDefault();
                }
                else if (entity.DvcType > 0)
                {
                    return supp.Table<EleDeviceEntity>().Where(p => p.DvcType == entity.DvcType).Select<T>().FirstOrDefault();
                }
                else
                {
                    // When no usable field is set, 1 == 1 matches every row, so whichever device
                    // row comes first is returned.
                    return supp.Table<EleDeviceEntity>().Where(p => 1 == 1).Select<T>().FirstOrDefault();
                }
            }
        }


        /// <summary>
        /// 查询多个
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<T> Query<T>(EleDeviceEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // A set Mac wins and drops EleNum and DvcType entirely.
                if (!string.IsNullOrEmpty(entity.Mac))
                {
                    return supp.Table<EleDeviceEntity>().Where(p => p.Mac == entity.Mac).Select<T>().ToList();
                }
                else if (entity.EleNum > 0)
                {
                    // DvcType narrows the result only when EleNum is also positive; DvcType alone
                    // with EleNum 0 falls through to the all-rows branch.
                    if (entity.DvcType > 0)
                    {
                        return supp.Table<EleDeviceEntity>().Where(p => p.EleNum == entity.EleNum && p.DvcType == entity.DvcType).Select<T>().ToList();
                    }
                    else
                    {
                        return supp.Table<EleDeviceEntity>().Where(p => p.EleNum == entity.EleNum).Select<T>().ToList();
                    }

                }
                else
                {
                    return supp.Table<EleDeviceEntity>().Where(p => 1 == 1).Select<T>().ToList();
                }
            }
        }

        /// <summary>
        /// 根据设备类型查询
        /// 设备类型(0无效值，1控制器，2外部读卡器，3楼层模块,4主梯梯控板,5副梯梯控板,6离线二维码 7指纹仪,8IO模块,9人脸仪,10编码器,11红外门)
        /// </summary>
        /// <param name="param"></param>
        /// <param name="deviceType">设备类型</param>
        /// <returns></returns>
        public List<T> QueryDevice<T>(EleDeviceEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                if (entity.EleNum > 0)
                {
                    // Keeps types above 0 and below EleDevicePortType.Finger, so Finger and every
                    // higher type are left out; a positive EleNum narrows the result further.
                    return supp.Table<EleDeviceEntity>().Where(p => p.DvcType > 0 && p.DvcType < (int)EleDevicePortType.Finger && p.EleNum == entity.EleNum).Select<T>().ToList();
                }
                return supp.Table<EleDeviceEntity>().Where(p => p.DvcType > 0 && p.DvcType < (int)EleDevicePortType.Finger).Select<T>().ToList();
            }
        }

        /// <summary>
        /// 根据设备类型查询
        /// 设备类型(0无效值，1控制器，2外部读卡器，3楼层模块,4主梯梯控板,5副梯梯控板,6离线二维码 7指纹仪,8IO模块,9人脸仪,10编码器,11红外门)
        /// </summary>
        /// <param name="param"></param>
        /// <param name="deviceType">设备类型</param>
        /// <returns></returns>
        public List<T> QueryFinger<T>(EleDeviceEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Matches DvcType exactly with no EleNum filter, so DvcType 0 returns the rows
                // stored with type 0.
                return supp.Table<EleDeviceEntity>().Where(p => p.DvcType == entity.DvcType).Select<T>().ToList();
            }
        }

        /// <summary>
        ///查询多台电梯下的所有设备 
        /// </summary>
        /// <param name="EleNums"></param>
        /// <returns></returns>
        public List<T> Query<T>(int[] EleNums)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Tests each row's EleNum for membership in the passed array.
                return supp.Table<EleDeviceEntity>().Where(p => EleNums.Contains(p.EleNum)).Select<T>().ToList();
            }
        }


        /// <summary>
        /// 查询不同设备类型的设备
        /// </summary>
        /// <param name="DeviceType"></param>
        /// <returns></returns>
        public List<T> QueryForType<T>(int DeviceType)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Applies the same filter as QueryFinger but takes the type as a plain int.
                return supp.Table<EleDeviceEntity>().Where(p => p.DvcType == DeviceType).Select<T>().ToList();
            }
        }

        #endregion
    }
}
