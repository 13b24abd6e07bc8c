/*
 * Manages elevator rows (ElevatorsEntity). It provides an insert that works as insert-or-update
 * keyed on ElevatorNum, deletion by Id, a guard that counts the devices on an elevator, and
 * several lookups. Insert handles the pair Id 0 with ElevatorNum 10000 specially: that row is
 * stored once, and later calls report success without writing. For any other elevator, an existing
 * ElevatorNum causes an update that reuses the stored row's Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbEntity;
using DbEntity.Models;

namespace CommService
{
    public class ElevatorService
    {
        /// <summary>
        /// 添加电梯
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Insert(ElevatorsEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                //公司机房默认电梯Id为0
                if (entity.Id == 0)
                {
                    // Only Id 0 together with ElevatorNum 10000 takes this path; Id 0 with any
                    // other number falls through to the ElevatorNum check below.
                    if (entity.ElevatorNum == 10000)
                    {
                        if (supp.Table<ElevatorsEntity>().Where(p => p.Id == entity.Id).FirstOrDefault() == null)
                        {
                            return supp.Insert(entity) > 0;
                        }
                        else
                        {
                            // A row with Id 0 already exists, so the call reports success and the
                            // passed values are not written.
                            return true;
                        }
                    }
                }
                // Upsert by ElevatorNum. Example: ElevatorNum 5 with no stored row is inserted; if
                // a row with 5 exists, its Id is copied in and the whole entity updates that row.
                if (supp.Table<ElevatorsEntity>().Where(p=>p.ElevatorNum==entity.ElevatorNum).FirstOrDefault()==null)
                {
                    return supp.Insert(entity) > 0;
                }
                else
                {
                    // QueryFirst opens a second DbSupport while supp is still open; copying the
                    // found row's Id is what makes the following Update hit the existing record.
                    entity.Id = QueryFirst(entity.ElevatorNum).Id;
                    return supp.Update(entity) > 0;
                }
            }
        }

        /// <summary>
        /// 根据电梯Id删除
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool Remove(int Id)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Removes by Id only; CheckDelete is not called here, so the device check is left
                // to the caller.
                return supp.Table<ElevatorsEntity>().Where(p=>p.Id==Id).Delete() > 0;
            }
        }

        /// <summary>
        /// 删除时，判定电梯下有无设备等数据，如果有则不能删除
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool CheckDelete(int EleNum)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Loads every device row of the elevator and counts them in memory; true means no
                // device refers to this EleNum.
                int count = supp.Table<EleDeviceEntity>().Where(p => p.EleNum == EleNum).ToList().Count();
                return count == 0;
            }
        }
        /// <summary>
        /// 修改电梯
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(ElevatorsEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Update(entity) > 0;
            }
        }


        /// <summary>
        /// 查询电梯
        /// </summary>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<ElevatorsEntity> Query(out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns all rows; ToList fills total.
                return supp.Table<ElevatorsEntity>().ToList(out total);
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public List<T> Query<T>()
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<ElevatorsEntity>().Select<T>().ToList();
            }
        }

        /// <summary>
        /// 查询多台电梯
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="EleNums"></param>
        /// <returns></returns>
        public List<T> Query<T>(int[] EleNums)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Matches ElevatorNum, the int column, against the passed array.
                return supp.Table<ElevatorsEntity>().Where(p => EleNums.Contains(p.ElevatorNum)).Select<T>().ToList();
            }
        }

        /// <summary>
        /// 查询电梯
        /// </summary>
        /// <returns></returns>
        public List<ElevatorsEntity> Query()
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Table<ElevatorsEntity>().ToList();
            }
        }

        /// <summary>
        /// 查询电梯
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public List<ElevatorsEntity> Query(int Cid)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Compares Cid with Id.
                return supp.Table<ElevatorsEntity>().Where(p => p.Id == Cid).ToList();
            }
        }

        /// <summary>
        /// 查询电梯
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="limit"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<ElevatorsEntity> Query(int offset, int limit, out int total)
        {
            using (DbSupport supp = new DbSupport())
            {
                // The query builder applies Offset and Limit; ToList fills total.
                return supp.Table<ElevatorsEntity>().Offset(offset).Limit(limit).ToList(out total);
            }
        }

        /// <summary>
        /// 查询电梯
        /// </summary>
        /// <param name="EleNum"></param>
        /// <returns></returns>
        public List<ElevatorsEntity> Query(string key)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Compares key with Ip.
                return supp.Table<ElevatorsEntity>().Where(p => p.Ip == key).ToList();
            }
        }
        /// <summary>
        /// 查询楼栋
        /// </summary>
        /// <param name="EleNum"></param>
        /// <returns></returns>
        public List<ElevatorsEntity> QueryElevator(string EleNum)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Filters on the string EleNum column, not ElevatorNum, and selects only distinct
                // EleNum values.
                return supp.Table<ElevatorsEntity>().Select("distinct EleNum").Where(p => p.EleNum == EleNum).ToList();
            }
        }

        /// <summary>
        /// 查询最大的Id
        /// </summary>
        /// <returns></returns>
        public int QueryMaxId()
        {
            using (DbSupport supp = new DbSupport())
            {
                // Takes the Max over the int values selected from the query ordered by id.
                return supp.Table<ElevatorsEntity>().OrderBy("id").Select<int>().Max();
            }
        }

        /// <summary>
        /// 通过电梯编号查询具体设备信息
        /// </summary>
        /// <param name="ElevatorNum"></param>
        /// <returns></returns>
        public ElevatorsEntity QueryFirst(int ElevatorNum)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns the first row with that ElevatorNum, or null; Insert relies on this to
                // get the Id of an existing row.
                return supp.Table<ElevatorsEntity>().Where(p => p.ElevatorNum == ElevatorNum).FirstOrDefault();
            }
        }

        /// <summary>
        /// 通过Ip查询具体设备信息
        /// </summary>
        /// <param name="Ip"></param>
        /// <returns></returns>
        public ElevatorsEntity QueryFirst(string Ip)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns the first row with that Ip, or null.
                return supp.Table<ElevatorsEntity>().Where(p => p.Ip == Ip).FirstOrDefault();
            }
        }
    }
}
