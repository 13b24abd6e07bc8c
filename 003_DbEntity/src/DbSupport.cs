using Dapper;
using DbEntity.DbHelper;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DbEntity
{
    /// <summary>
    /// SQLite 数据访问，表由实体生成，首次打开时建好缺少的表
    /// </summary>
    public class DbSupport : IDisposable
    {
        /// <summary>
        /// 数据库文件路径，默认在程序目录下
        /// </summary>
        public static string DbFile { get; set; } = Path.Combine(AppContext.BaseDirectory, "Elevator.db");

        private static readonly HashSet<string> Created = new HashSet<string>();

        private static readonly Dictionary<Type, string> TableNames = new Dictionary<Type, string>
        {
            { typeof(Models.EleConfigEntity), "Sys_Config" },
            { typeof(Models.EleDeviceEntity), "Device" },
            { typeof(Models.EleReportRecord), "DvcRestart" },
            { typeof(Models.BasicInfoEntity), "BasicInfo" },
        };

        internal readonly SqliteConnection Conn;

        internal SqliteTransaction Tran;

        public DbSupport()
        {
            Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = DbFile }.ToString());
            Conn.Open();
            lock (Created)
            {
                if (Created.Add(Path.GetFullPath(DbFile))) CreateTables();
            }
        }

        /// <summary>
        /// 表名：EleXxxEntity 对应 Ele_Xxx，其余去掉 Entity 后缀
        /// </summary>
        public static string TableName(Type type)
        {
            if (TableNames.TryGetValue(type, out string name)) return name;
            name = type.Name.EndsWith("Entity") ? type.Name.Substring(0, type.Name.Length - 6) : type.Name;
            return name.StartsWith("Ele") && !name.StartsWith("Elevator") ? "Ele_" + name.Substring(3) : name;
        }

        /// <summary>
        /// 实体的列：可读写的简单类型属性，不含 [CreateSqlIgnore]
        /// </summary>
        internal static PropertyInfo[] Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && SqlType(p.PropertyType) != null
                    && p.GetCustomAttribute<CustomerAttribute.CreateSqlIgnoreAttribute>() == null).ToArray();
        }

        private static string SqlType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(DateTime)) return "TEXT";
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) return "REAL";
            if (type.IsEnum || type == typeof(int) || type == typeof(long) || type == typeof(bool) || type == typeof(short) || type == typeof(byte)) return "INTEGER";
            return null;
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private void CreateTables()
        {
            var entities = typeof(DbSupport).Assembly.GetTypes().Where(t => t.IsClass && t.Namespace == "DbEntity.Models"
                && !t.Name.EndsWith("Model") && t.GetProperty("Id", typeof(int)) != null);
            foreach (Type type in entities)
            {
                var cols = Columns(type).Where(p => p.Name != "Id").Select(p => $"{Quote(p.Name)} {SqlType(p.PropertyType)}");
                Conn.Execute($"CREATE TABLE IF NOT EXISTS {Quote(TableName(type))} (\"Id\" INTEGER PRIMARY KEY AUTOINCREMENT{string.Concat(cols.Select(c => ", " + c))});");
            }
        }

        public void BeginTransaction()
        {
            Tran = Conn.BeginTransaction();
        }

        public void CommitTransaction()
        {
            Tran?.Commit();
            Tran = null;
        }

        public void RollbackTransaction()
        {
            Tran?.Rollback();
            Tran = null;
        }

        public DbQuery<T> Table<T>()
        {
            return new DbQuery<T>(this, TableName(typeof(T)));
        }

        /// <summary>
        /// 插入一条，返回新的 Id
        /// </summary>
        public int Insert<T>(T entity)
        {
            var cols = Columns(typeof(T)).Where(p => p.Name != "Id" || (int)p.GetValue(entity) > 0).ToArray();
            string sql = $"INSERT INTO {Quote(TableName(typeof(T)))} ({string.Join(",", cols.Select(p => Quote(p.Name)))}) VALUES ({string.Join(",", cols.Select(p => "@" + p.Name))}); SELECT last_insert_rowid();";
            return (int)Conn.ExecuteScalar<long>(sql, Params(entity, cols), Tran);
        }

        /// <summary>
        /// 批量插入，返回插入条数
        /// </summary>
        public int Insert<T>(List<T> entities)
        {
            return entities.Count(e => Insert(e) > 0);
        }

        /// <summary>
        /// 按 Id 更新，返回影响行数
        /// </summary>
        public int Update<T>(T entity)
        {
            var cols = Columns(typeof(T));
            string sets = string.Join(",", cols.Where(p => p.Name != "Id").Select(p => $"{Quote(p.Name)}=@{p.Name}"));
            return Conn.Execute($"UPDATE {Quote(TableName(typeof(T)))} SET {sets} WHERE \"Id\"=@Id;", Params(entity, cols), Tran);
        }

        /// <summary>
        /// 按 Id 删除，返回影响行数
        /// </summary>
        public int Delete<T>(T entity)
        {
            return Conn.Execute($"DELETE FROM {Quote(TableName(typeof(T)))} WHERE \"Id\"=@Id;", new { Id = typeof(T).GetProperty("Id").GetValue(entity) }, Tran);
        }

        /// <summary>
        /// 删除表中满足 where（{0}、{1}… 绑定 args）的记录里，除按 orderField 排序后前 keep 条以外的记录
        /// </summary>
        public bool Delete(string table, string orderField, string order, int keep, string where = "1=1", params object[] args)
        {
            string dir = string.Equals(order, "ASC", StringComparison.OrdinalIgnoreCase) ? "ASC" : "DESC";
            return Excute($"DELETE FROM {Quote(table)} WHERE {where} AND rowid NOT IN (SELECT rowid FROM {Quote(table)} WHERE {where} ORDER BY {Quote(orderField)} {dir} LIMIT {{{args.Length}}});", args.Append(keep).ToArray());
        }

        /// <summary>
        /// 执行语句，{0}、{1}… 作为参数绑定，成功返回 true
        /// </summary>
        public bool Excute(string sql, params object[] args)
        {
            var param = new DynamicParameters();
            for (int i = 0; i < args.Length; i++) param.Add("p" + i, args[i]);
            sql = Regex.Replace(sql, @"'\{(\d+)\}'|\{(\d+)\}", m => "@p" + (m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value));
            try
            {
                Conn.Execute(sql, param, Tran);
                return true;
            }
            catch (SqliteException)
            {
                return false;
            }
        }

        /// <summary>
        /// 执行查询语句，{Name} 或 @Name 绑定为 param 的同名属性
        /// </summary>
        public List<T> Query<T>(string sql, object param)
        {
            return Conn.Query<T>(Regex.Replace(sql, @"\{(\w+)\}", "@$1"), param, Tran).ToList();
        }

        public bool ExistsTable(string table)
        {
            return Conn.ExecuteScalar<long>("SELECT count(*) FROM sqlite_master WHERE type='table' AND name=@table;", new { table }, Tran) > 0;
        }

        public bool ExistsField(string table, string field)
        {
            return Conn.ExecuteScalar<long>("SELECT count(*) FROM pragma_table_info(@table) WHERE name=@field;", new { table, field }, Tran) > 0;
        }

        /// <summary>
        /// 清空指定类型的通行记录
        /// </summary>
        public bool ClearRecord(params int[] types)
        {
            try
            {
                Conn.Execute("DELETE FROM \"Ele_Record\" WHERE \"DTypes\" IN @types;", new { types }, Tran);
                return true;
            }
            catch (SqliteException)
            {
                return false;
            }
        }

        private static DynamicParameters Params(object entity, IEnumerable<PropertyInfo> cols)
        {
            var param = new DynamicParameters();
            foreach (var p in cols) param.Add(p.Name, p.GetValue(entity));
            return param;
        }

        public void Dispose()
        {
            Tran?.Dispose();
            Conn.Dispose();
        }
    }
}
