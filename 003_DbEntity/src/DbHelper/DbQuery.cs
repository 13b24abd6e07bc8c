using Dapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DbEntity.DbHelper
{
    /// <summary>
    /// 单表查询，条件表达式翻译为参数化 SQL
    /// </summary>
    public class DbQuery<T>
    {
        private readonly DbSupport _supp;
        private readonly string _table;
        private readonly DynamicParameters _param = new DynamicParameters();
        private readonly List<string> _where = new List<string>();
        private string _select = "*";
        private string _order = "";
        private string _group = "";
        private int? _limit;
        private int? _offset;

        internal DbQuery(DbSupport supp, string table)
        {
            _supp = supp;
            _table = table;
        }

        private DbQuery<TOut> As<TOut>(string select = null)
        {
            var q = new DbQuery<TOut>(_supp, _table);
            q.Copy(_param, _where, select ?? _select, _order, _group, _limit, _offset);
            return q;
        }

        private void Copy(DynamicParameters param, List<string> where, string select, string order, string group, int? limit, int? offset)
        {
            _param.AddDynamicParams(param);
            _where.AddRange(where);
            _select = select;
            _order = order;
            _group = group;
            _limit = limit;
            _offset = offset;
        }

        public DbQuery<T> Where(Expression<Func<T, bool>> predicate)
        {
            _where.Add(new WhereBuilder(_param).Build(predicate.Body));
            return this;
        }

        public DbQuery<TOut> Select<TOut>()
        {
            return As<TOut>();
        }

        /// <summary>
        /// 指定查询列，如 "distinct EleNum"
        /// </summary>
        public DbQuery<T> Select(string columns)
        {
            _select = columns;
            return this;
        }

        public DbQuery<T> OrderBy(string field)
        {
            _order = $" ORDER BY {DbSupport.Quote(field)} ASC";
            return this;
        }

        public DbQuery<T> OrderByDescending(string field)
        {
            _order = $" ORDER BY {DbSupport.Quote(field)} DESC";
            return this;
        }

        public DbQuery<T> GroupBy(params string[] fields)
        {
            _group = " GROUP BY " + string.Join(",", fields.Select(DbSupport.Quote));
            return this;
        }

        public DbQuery<T> Take(int count)
        {
            _limit = count;
            return this;
        }

        public DbQuery<T> Limit(int count)
        {
            return Take(count);
        }

        public DbQuery<T> Skip(int count)
        {
            _offset = count;
            return this;
        }

        public DbQuery<T> Offset(int count)
        {
            return Skip(count);
        }

        private string From => $" FROM {DbSupport.Quote(_table)}" + (_where.Count > 0 ? " WHERE " + string.Join(" AND ", _where) : "");

        private string Sql(string select)
        {
            string page = _limit.HasValue || _offset.HasValue ? $" LIMIT {_limit ?? -1} OFFSET {_offset ?? 0}" : "";
            return $"SELECT {select}{From}{_group}{_order}{page};";
        }

        public List<T> ToList()
        {
            return _supp.Conn.Query<T>(Sql(_select), _param, _supp.Tran).ToList();
        }

        /// <summary>
        /// 查询一页，total 为不分页时的总条数
        /// </summary>
        public List<T> ToList(out int total)
        {
            string all = $"SELECT {_select}{From}{_group}";
            total = (int)_supp.Conn.ExecuteScalar<long>($"SELECT count(*) FROM ({all});", _param, _supp.Tran);
            return ToList();
        }

        public T FirstOrDefault()
        {
            _limit = 1;
            return ToList().FirstOrDefault();
        }

        public TOut FirstOrDefault<TOut>(Expression<Func<T, TOut>> selector)
        {
            _limit = 1;
            return As<TOut>(DbSupport.Quote(Member(selector))).ToList().FirstOrDefault();
        }

        /// <summary>
        /// 最大 Id
        /// </summary>
        public T Max()
        {
            return Max<T>("Id");
        }

        public TOut Max<TOut>(Expression<Func<T, TOut>> selector)
        {
            return Max<TOut>(Member(selector));
        }

        public TOut Max<TOut>(string field)
        {
            return _supp.Conn.ExecuteScalar<TOut>($"SELECT MAX({DbSupport.Quote(field)}){From};", _param, _supp.Tran);
        }

        public int Delete()
        {
            return _supp.Conn.Execute($"DELETE{From};", _param, _supp.Tran);
        }

        private static string Member<TOut>(Expression<Func<T, TOut>> selector)
        {
            Expression body = selector.Body is UnaryExpression u ? u.Operand : selector.Body;
            return ((MemberExpression)body).Member.Name;
        }
    }

    /// <summary>
    /// 把条件表达式翻译为 SQL：成员与常量或外部变量比较、&amp;&amp;/||、CompareTo 与 0 比较、数组 Contains
    /// </summary>
    internal class WhereBuilder
    {
        private readonly DynamicParameters _param;

        public WhereBuilder(DynamicParameters param)
        {
            _param = param;
        }

        public string Build(Expression e)
        {
            e = Strip(e);
            if (e is BinaryExpression b)
            {
                if (b.NodeType == ExpressionType.AndAlso) return $"({Build(b.Left)} AND {Build(b.Right)})";
                if (b.NodeType == ExpressionType.OrElse) return $"({Build(b.Left)} OR {Build(b.Right)})";
                Expression left = Strip(b.Left), right = Strip(b.Right);
                if (left is MethodCallExpression m && m.Method.Name == "CompareTo" && IsZero(right))
                {
                    left = Strip(m.Object);
                    right = Strip(m.Arguments[0]);
                }
                string l = Operand(left), r = Operand(right);
                if (b.NodeType == ExpressionType.Equal && (l == null || r == null)) return $"{l ?? r} IS NULL";
                if (b.NodeType == ExpressionType.NotEqual && (l == null || r == null)) return $"{l ?? r} IS NOT NULL";
                return $"{l ?? "NULL"} {Op(b.NodeType)} {r ?? "NULL"}";
            }
            if (e is MethodCallExpression call && call.Method.Name == "Contains")
            {
                Expression list = Strip(call.Object ?? call.Arguments[0]);
                if (list is MethodCallExpression span && span.Method.Name == "op_Implicit") list = span.Arguments[0];
                Expression item = Strip(call.Arguments[call.Object == null ? 1 : 0]);
                var names = new List<string>();
                foreach (object v in (IEnumerable)Evaluate(list)) names.Add(Value(v));
                return names.Count == 0 ? "0=1" : $"{Operand(item)} IN ({string.Join(",", names)})";
            }
            if (e is MemberExpression && IsColumn(e)) return $"{Operand(e)} = 1";
            return (bool)Evaluate(e) ? "1=1" : "0=1";
        }

        private static Expression Strip(Expression e)
        {
            while (e is UnaryExpression u && (u.NodeType == ExpressionType.Convert || u.NodeType == ExpressionType.ConvertChecked)) e = u.Operand;
            return e;
        }

        private static bool IsZero(Expression e)
        {
            return !IsColumn(e) && Equals(Evaluate(e), 0);
        }

        private static bool IsColumn(Expression e)
        {
            return e is MemberExpression m && m.Expression is ParameterExpression;
        }

        private string Operand(Expression e)
        {
            if (IsColumn(e)) return DbSupport.Quote(((MemberExpression)e).Member.Name);
            object v = Evaluate(e);
            return v == null ? null : Value(v);
        }

        private string Value(object v)
        {
            string name = "w" + _param.ParameterNames.Count();
            _param.Add(name, v.GetType().IsEnum ? Convert.ToInt32(v) : v);
            return "@" + name;
        }

        private static object Evaluate(Expression e)
        {
            return Expression.Lambda(Expression.Convert(e, typeof(object))).Compile().DynamicInvoke();
        }

        private static string Op(ExpressionType t)
        {
            switch (t)
            {
                case ExpressionType.Equal: return "=";
                case ExpressionType.NotEqual: return "<>";
                case ExpressionType.GreaterThan: return ">";
                case ExpressionType.GreaterThanOrEqual: return ">=";
                case ExpressionType.LessThan: return "<";
                case ExpressionType.LessThanOrEqual: return "<=";
                default: throw new NotSupportedException(t.ToString());
            }
        }
    }
}
