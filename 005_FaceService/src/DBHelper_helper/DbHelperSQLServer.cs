using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using System.Configuration;
namespace DBHelper_helper
{
    /// <summary>
    /// SQLServer数据访问类，可以实例化后进行联级操作（设置连接字符串才可以使用）
    /// </summary>
    public class DbHelperSQLServer
    {
        [System.ThreadStatic]
        private static SqlConnection conn;
        public static string Conn { get; set; }
        public static void InitSqlServer()
        {
            #region 定义数据库连接(记得在配置文件中，添加连接数据库连接字符串)

            //共功能选择
            conn?.Dispose();
            conn = new SqlConnection(ConfigurationManager.ConnectionStrings["conn"].ConnectionString);//KJ数据库

            #endregion
        }    

        /// <summary>
        /// 查询单个实体
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static T GetModel<T>(string sql,DynamicParameters p=null)
        {
            //连接数据库
            InitSqlServer();
            return conn.QueryFirstOrDefault<T>(sql, p);
        }
        /// <summary>
        /// 查询多个实体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sql"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static List<T> ToModelList<T>(string sql, DynamicParameters p = null)
        {
            //连接数据库
            InitSqlServer();
            return conn.Query<T>(sql, p).ToList();
        }
        /// <summary>
        /// 增删改
        /// </summary>
        /// <param name="T"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string sql, DynamicParameters p = null)
        {
            //连接数据库
            InitSqlServer();
            return conn.Execute(sql, p);
        }
        /// <summary>
        /// 插入或修改
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static int InsertData(string table,string sql, DynamicParameters p = null)
        {
            //连接数据库
            InitSqlServer();
            return conn.Execute(sql, p);
        }
        /// <summary>
        /// 获取条数
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static int ReturnCountData(string sql, DynamicParameters p = null)
        {
            //连接数据库
            InitSqlServer();
            return conn.QueryFirstOrDefault<int>(sql, p);
        }
    }
}
