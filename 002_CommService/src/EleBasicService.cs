/*
 * Reads and writes the BasicInfo settings table, and also runs two maintenance statements: a
 * database VACUUM and a wipe of Ele_Record. Every method opens its own DbSupport in a using block,
 * so no connection or transaction is shared and each call stands alone. The single-field setters
 * are raw UPDATE statements with no WHERE clause, so each one changes every BasicInfo row.
 * GetBasic reads back the first row with a positive Id.
 */
using System.Linq;
using DbEntity;
using DbEntity.Models;

namespace CommService
{
    public class EleBasicService
    {
        public void Vacuum()
        {
            using (DbSupport supp = new DbSupport())
            {
                // The Excute result is discarded here, so a failed VACUUM is not reported to the
                // caller.
                supp.Excute("VACUUM;", 10);
            }
        }

        public void Insert(BasicInfoEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                supp.Insert(entity);
            }
        }


        public bool UpdatePwd(string SectorPwd)
        {
            using (DbSupport supp = new DbSupport())
            {
                // With no WHERE clause, every BasicInfo row gets the new SectorPwd; the bool comes
                // from Excute unchanged.
                return supp.Excute("Update BasicInfo set SectorPwd={0};", SectorPwd);
            }
        }

        public bool UpdateSector(int Sector)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Changing the sector also overwrites SectorPwd with a fixed literal in the same
                // statement, so any password set earlier is replaced.
                return supp.Excute("Update BasicInfo set Sector={0}, SectorPwd='YOUR_SECTOR_PASSWORD';", Sector);
            }
        }

        public bool UpdateSector(int Sector, string SectorPwd, int CloudNum, string CloudToken)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Writes all four cloud columns of every row in one statement; CloudToken is the
                // only placeholder wrapped in quotes in the SQL text.
                return supp.Excute("Update BasicInfo set Sector={0},SectorPwd={1},CloudNum={2},CloudToken='{3}';", Sector, SectorPwd, CloudNum, CloudToken);
            }
        }

        public bool UpdateSoftKey(string SoftKey)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Excute("Update BasicInfo set SoftKey={0};", SoftKey);
            }
        }

        public bool UpdateAccessToken(string AccessToken)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Excute("Update BasicInfo set AccessToken={0};", AccessToken);
            }
        }

        public bool SetDiskCode(string Code)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Excute("Update BasicInfo set DvcKey={0};", Code);
            }
        }

        public BasicInfoEntity GetBasic()
        {
            using (DbSupport supp = new DbSupport())
            {
                // Returns the first row whose Id is positive, or null when there is none, so
                // callers must check for null.
                return supp.Table<BasicInfoEntity>().Where(p => p.Id > 0).FirstOrDefault();
            }
        }

        public bool UpdateSector(BasicInfoEntity model)
        {
            using (DbSupport supp = new DbSupport())
            {
                // Makes the same call as Update below and is true when DbSupport.Update reports
                // more than zero.
                return supp.Update(model) > 0;
            }
        }

        public bool Update(BasicInfoEntity entity)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.Update(entity) > 0;
            }
        }

        public bool IsNewSoft()
        {
            using (DbSupport supp = new DbSupport())
            {
                // Takes the Max of the IsNewSoft column over all rows rather than reading a single
                // row.
                return supp.Table<BasicInfoEntity>().Max<bool>("IsNewSoft");
            }
        }

        /// <summary>
        /// 判断表是否存在
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public bool ExistsTable(string table)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.ExistsTable(table);
            }
        }
        /// <summary>
        /// 判断字段是否存在
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public bool ExistsField(string table,string field)
        {
            using (DbSupport supp = new DbSupport())
            {
                return supp.ExistsField(table,field);
            }
        }
        public bool RemoveAll()
        {
            using (DbSupport supp = new DbSupport())
            {
                // Empties Ele_Record, the table EleRecordService writes to, not BasicInfo; there
                // is no filter, so all rows go.
                return supp.Excute("DELETE FROM Ele_Record;", 10);
            }
        }
    }
}
