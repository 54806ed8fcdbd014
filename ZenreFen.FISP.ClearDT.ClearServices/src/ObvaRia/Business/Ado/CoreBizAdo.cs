/*
 * Maps query rows onto entities of T and builds parameterised inserts by reflection. A static
 * property table, keyed by name with case ignored, is built once per T and shared by reading and
 * inserting. Reads match each result column to a property. Insert first learns the table's columns
 * from an empty select, caches them, then binds the entity's values in that same column order.
 * Every command binds its arguments by position, so callers must pass values in the order of the
 * "?" marks.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ObvaRia.Business.DbAccess;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// Reads and writes entities of type T with SQL whose values are positional "?" parameters.
    /// Result columns fill the properties of the same name (case ignored); Insert writes the
    /// properties that have a column in table OBVARIA.TB_&lt;TYPE NAME&gt;.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CoreBizAdo<T> where T : class, new()
    {
        public static readonly CoreBizAdo<T> Instance = new CoreBizAdo<T>();

        /// <summary>
        /// Built once per T when the type is first used; only properties that are readable,
        /// writable and not indexers are listed.
        /// </summary>
        private static readonly Dictionary<string, PropertyInfo> _properties = ReadProperties();

        /// <summary>
        /// Filled on the first Insert and reused by every later Insert for this T, so the table's
        /// column list is read from the database only once.
        /// </summary>
        private static List<string> _insertColumns;

        /// <summary>
        /// 查询列表
        /// </summary>
        public List<T> FetchQueryList(DatabaseConnection conn, string sql, params object[] args)
        {
            List<T> list = new List<T>();
            using (DbCommand cmd = CreateCommand(conn, sql, args))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                // The column-to-property match is made once per result set rather than once per
                // row; a column with no matching property keeps a null slot and is skipped for
                // every row.
                PropertyInfo[] map = new PropertyInfo[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    PropertyInfo property;
                    _properties.TryGetValue(reader.GetName(i), out property);
                    map[i] = property;
                }
                while (reader.Read())
                {
                    T item = new T();
                    for (int i = 0; i < map.Length; i++)
                    {
                        // A database NULL leaves the property at whatever value the parameterless
                        // constructor gave it.
                        if (map[i] != null && !reader.IsDBNull(i))
                        {
                            map[i].SetValue(item, ConvertValue(reader.GetValue(i), map[i].PropertyType), null);
                        }
                    }
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// 查询单条; the first row, or null when there is none.
        /// </summary>
        public T FetchQuery(DatabaseConnection conn, string sql, params object[] args)
        {
            // Every row is read and turned into an entity before the first one is taken.
            return FetchQueryList(conn, sql, args).FirstOrDefault();
        }

        /// <summary>
        /// 执行SQL; returns the number of rows matched.
        /// </summary>
        public int ExecuteNonQuery(DatabaseConnection conn, string sql, params object[] args)
        {
            using (DbCommand cmd = CreateCommand(conn, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 插入; writes every property of the entity that has a column in its table.
        /// </summary>
        public bool Insert(DatabaseConnection conn, T entity)
        {
            // The table name comes from the entity type's name; for example, a type named Product
            // maps to OBVARIA.TB_PRODUCT.
            string table = "OBVARIA.TB_" + typeof(T).Name.ToUpperInvariant();
            if (_insertColumns == null)
            {
                // The always-false condition returns no rows but still exposes the table's column
                // names, in table order.
                using (DbCommand cmd = CreateCommand(conn, "select * from " + table + " where 1=0"))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    // Only columns that also match a property are kept, so table columns the
                    // entity lacks are left out of the insert.
                    _insertColumns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName)
                        .Where(c => _properties.ContainsKey(c)).ToList();
                }
            }
            string sql = "insert into " + table + " (" + string.Join(",", _insertColumns) + ") values ("
                + string.Join(",", _insertColumns.Select(c => "?")) + ")";
            // Values are read in the same order as _insertColumns, so each one lands on its own
            // "?"; a null property is sent as DBNull by CreateCommand.
            object[] values = _insertColumns.Select(c => _properties[c].GetValue(entity, null)).ToArray();
            // True when at least one row was inserted.
            return ExecuteNonQuery(conn, sql, values) > 0;
        }

        private static DbCommand CreateCommand(DatabaseConnection conn, string sql, params object[] args)
        {
            DbCommand cmd = conn.GetDatabase().GetSqlStringCommand(sql);
            for (int i = 0; args != null && i < args.Length; i++)
            {
                DbParameter parameter = cmd.CreateParameter();
                // Parameters are added in argument order, which is the order the "?" markers
                // depend on.
                parameter.ParameterName = "@p" + i;
                parameter.Value = args[i] ?? DBNull.Value;
                cmd.Parameters.Add(parameter);
            }
            return cmd;
        }

        private static Dictionary<string, PropertyInfo> ReadProperties()
        {
            // A property redeclared with "new" in a derived class is listed twice; the derived one,
            // listed first, is kept.
            Dictionary<string, PropertyInfo> properties = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0
                    && !properties.ContainsKey(property.Name))
                {
                    properties.Add(property.Name, property);
                }
            }
            return properties;
        }

        private static object ConvertValue(object value, Type type)
        {
            // For example, a value read as decimal 3 for an int? property gives a target of int;
            // decimal is not an int, so Convert.ChangeType yields 3. Enums go through Int64 and
            // Enum.ToObject, because Convert.ChangeType cannot build an enum.
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (target == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (target.IsEnum) return Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
