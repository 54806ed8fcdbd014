// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. The operations CoreOperations
// does not have get plain work on the store where the store has the entity type they answer or take:
//   Get/Search/Query/Fetch… answering T or List<T>: the rows of table T matching the arguments whose names are
//     (or end) columns of T (directly or as members of a condition object), of the caller's company, paged by
//     pageIndex/pageSize;
//   Add/Create…, Update/Edit/Modify/Rename… taking a T or List<T>: append, or replace the row of the same key;
//   Delete<T>(…, key): remove the rows whose key column equals the argument of that name.
// Any other operation is answered with a failed result saying the stand-in does not serve it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    internal static class StoreOperations
    {
        private static readonly string[] QueryVerbs = { "Get", "Search", "Query", "Fetch" };
        private static readonly string[] AddVerbs = { "Add", "Create" };
        private static readonly string[] UpdateVerbs = { "Update", "Edit", "Modify", "Rename" };

        public static object Invoke(Store store, LoginUser caller, MethodInfo operation, object[] args)
        {
            Type resultType = operation.ReturnType;
            Type value = resultType.IsGenericType && resultType.GetGenericTypeDefinition() == typeof(ResultInfo<>) ? resultType.GetGenericArguments()[0] : null;
            ParameterInfo[] parameters = operation.GetParameters();
            string verb = new string(operation.Name.TakeWhile((c, i) => i == 0 || !char.IsUpper(c)).ToArray());

            if (value != null && QueryVerbs.Contains(verb))
            {
                Type entity = ElementOf(value) ?? value;
                if (store.HasTable(entity))
                {
                    List<object> rows = Filter(store.Table(entity).Cast<object>(), entity, caller, parameters, args).ToList();
                    int total = rows.Count;
                    int pageSize = Convert.ToInt32(Argument(parameters, args, "pageSize") ?? 0);
                    if (pageSize > 0)
                    {
                        int pageIndex = Math.Max(1, Convert.ToInt32(Argument(parameters, args, "pageIndex") ?? 1));
                        rows = rows.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
                    }
                    if (entity != value)
                    {
                        return Ok(resultType, ToList(entity, rows), total);
                    }
                    return rows.Count > 0 ? Ok(resultType, rows[0], 1) : Results.Fail(resultType, "未找到符合条件的记录");
                }
            }

            if (value != null && (AddVerbs.Contains(verb) || UpdateVerbs.Contains(verb)))
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    Type entity = ElementOf(parameters[i].ParameterType) ?? parameters[i].ParameterType;
                    if (args[i] == null || entity == typeof(LoginUser) || !IsEntity(entity) || !store.HasTable(entity)
                        || !(value == typeof(bool) || value == parameters[i].ParameterType))
                    {
                        continue;
                    }
                    IList table = store.Table(entity);
                    List<object> items = args[i] is IList ? ((IList)args[i]).Cast<object>().ToList() : new List<object> { args[i] };
                    PropertyInfo key = KeyOf(entity);
                    foreach (object item in items)
                    {
                        PropertyInfo company = entity.GetProperty("CompanyId");
                        if (company != null && caller != null && company.PropertyType == typeof(string))
                        {
                            company.SetValue(item, caller.CompanyId);
                        }
                        int index = key == null ? -1 : table.Cast<object>().ToList().FindIndex(p => Equals(key.GetValue(p), key.GetValue(item)));
                        if (AddVerbs.Contains(verb))
                        {
                            if (index >= 0)
                            {
                                return Results.Fail(resultType, "记录已存在");
                            }
                            table.Add(item);
                        }
                        else if (index < 0)
                        {
                            return Results.Fail(resultType, "未找到要修改的记录");
                        }
                        else
                        {
                            table[index] = item;
                        }
                    }
                    return Ok(resultType, value == typeof(bool) ? (object)true : args[i], items.Count);
                }
            }

            if (value == typeof(bool) && verb == "Delete")
            {
                Type entity = typeof(LoginUser).Assembly.GetTypes().FirstOrDefault(t => t.Name == operation.Name.Substring(verb.Length) && store.HasTable(t));
                PropertyInfo key = entity == null ? null : KeyOf(entity);
                object id = key == null ? null : Argument(parameters, args, key.Name);
                if (id != null)
                {
                    IList table = store.Table(entity);
                    List<object> removed = table.Cast<object>().Where(p => Equals(Text(key.GetValue(p)), Text(id))).ToList();
                    removed.ForEach(table.Remove);
                    return removed.Count > 0 ? Ok(resultType, true, removed.Count) : Results.Fail(resultType, "未找到要删除的记录");
                }
            }

            string message = string.Format("核心服务替身不提供此操作：{0}.{1}", operation.DeclaringType.Name, operation.Name);
            Console.WriteLine(message);
            return Results.Fail(resultType, message);
        }

        /// <summary>
        /// The rows of the caller's company (when the type has CompanyId) whose columns equal the arguments
        /// of the same name, or of the one column ending in that name (for …Name columns: contain them);
        /// blank, zero and false arguments do not filter
        /// </summary>
        private static IEnumerable<object> Filter(IEnumerable<object> rows, Type entity, LoginUser caller, ParameterInfo[] parameters, object[] args)
        {
            var criteria = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                if (args[i] == null || type == typeof(LoginUser))
                {
                    continue;
                }
                if (IsEntity(type) && ElementOf(type) == null)
                {
                    criteria.AddRange(type.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !IsEntity(p.PropertyType))
                        .Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(args[i]))));
                }
                else if (!IsEntity(type))
                {
                    criteria.Add(new KeyValuePair<string, object>(parameters[i].Name, args[i]));
                }
            }
            if (caller != null)
            {
                criteria.Add(new KeyValuePair<string, object>("CompanyId", caller.CompanyId));
            }
            foreach (KeyValuePair<string, object> criterion in criteria)
            {
                PropertyInfo column = entity.GetProperty(criterion.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                    ?? Single(entity.GetProperties().Where(p => p.Name.EndsWith(criterion.Key, StringComparison.OrdinalIgnoreCase)));
                string text = Text(criterion.Value);
                if (column == null || IsEntity(column.PropertyType) || string.IsNullOrEmpty(text) || text == "0" || text == "False"
                    || criterion.Value is DateTime)
                {
                    continue;
                }
                bool contains = column.Name.EndsWith("Name");
                rows = rows.Where(p => contains ? (Text(column.GetValue(p)) ?? string.Empty).Contains(text) : Text(column.GetValue(p)) == text).ToList();
            }
            return rows;
        }

        private static PropertyInfo Single(IEnumerable<PropertyInfo> columns)
        {
            List<PropertyInfo> list = columns.ToList();
            return list.Count == 1 ? list[0] : null;
        }

        private static object Argument(ParameterInfo[] parameters, object[] args, string name)
        {
            int i = Array.FindIndex(parameters, p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            return i < 0 ? null : args[i];
        }

        /// <summary>
        /// The key column: Id, or the first column named …Id, …No or …Code
        /// </summary>
        private static PropertyInfo KeyOf(Type entity)
        {
            PropertyInfo[] columns = entity.GetProperties();
            return columns.FirstOrDefault(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase))
                ?? columns.FirstOrDefault(p => p.Name.EndsWith("Id") || p.Name.EndsWith("No", StringComparison.OrdinalIgnoreCase) || p.Name.EndsWith("Code"));
        }

        private static string Text(object value)
        {
            return value is Enum ? Convert.ToInt64(value).ToString() : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static bool IsEntity(Type type)
        {
            return type.IsClass && type != typeof(string) && type != typeof(byte[]);
        }

        private static Type ElementOf(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
        }

        private static IList ToList(Type entity, IEnumerable<object> rows)
        {
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(entity));
            foreach (object row in rows)
            {
                list.Add(row);
            }
            return list;
        }

        private static object Ok(Type resultType, object result, int total)
        {
            object info = Activator.CreateInstance(resultType);
            resultType.GetProperty("Result").SetValue(info, result);
            resultType.GetProperty("TotalCount").SetValue(info, total);
            return info;
        }
    }
}
