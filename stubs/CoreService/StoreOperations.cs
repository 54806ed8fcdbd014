// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. The operations CoreOperations
// does not have get plain work on the store where the store has the entity type they answer or take:
//   Get/Search/Query/Fetch… answering T or List<T>: the rows of table T matching the arguments (and the members
//     of condition objects) whose names are columns of T (or of an entity T holds), of the caller's company:
//     a list argument (fooList, foos) keeps the rows whose Foo is in it, Start…/Begin…/End… dates bound T's first
//     …Date (else …Day) column, other values must equal the column (…Name columns: contain them); paged by
//     pageIndex/pageSize or a PagingEntity;
//   Get… answering a result that holds lists of such rows (and its paging): each list filled that way;
//   Add/Create…, Update/Edit/Modify/Rename… taking a T or List<T> (not a view): append, or replace the row of the
//     same key;
//   Delete<T>(…, key): remove the rows whose key column equals the argument of that name.
// Any other operation is answered with a failed result saying the stand-in does not serve it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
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
                List<KeyValuePair<string, object>> criteria = Criteria(caller, parameters, args);
                int total;
                if (store.HasTable(entity))
                {
                    IList rows = Query(store, entity, criteria, out total);
                    if (entity != value)
                    {
                        return Ok(resultType, rows, total);
                    }
                    return rows.Count > 0 ? Ok(resultType, rows[0], 1) : Results.Fail(resultType, "未找到符合条件的记录");
                }
                List<PropertyInfo> lists = !IsEntity(value) ? new List<PropertyInfo>()
                    : value.GetProperties().Where(p => p.CanWrite && ElementOf(p.PropertyType) != null && store.HasTable(ElementOf(p.PropertyType))).ToList();
                if (lists.Count > 0)
                {
                    object result = Activator.CreateInstance(value);
                    int count = 0;
                    foreach (PropertyInfo list in lists)
                    {
                        list.SetValue(result, Query(store, ElementOf(list.PropertyType), criteria, out total));
                        count = Math.Max(count, total);
                    }
                    PropertyInfo paging = value.GetProperties().FirstOrDefault(p => p.CanWrite && p.PropertyType == typeof(PagingEntity));
                    if (paging != null)
                    {
                        PagingEntity page = (PagingEntity)criteria.Select(p => p.Value).FirstOrDefault(p => p is PagingEntity) ?? new PagingEntity { IsNoPaging = true };
                        paging.SetValue(result, new PagingEntity { IsNoPaging = page.IsNoPaging, CurrentPageIndex = page.CurrentPageIndex, NumInPage = page.NumInPage, DataCount = count });
                    }
                    return Ok(resultType, result, count);
                }
            }

            if (value != null && (AddVerbs.Contains(verb) || UpdateVerbs.Contains(verb)))
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    Type entity = ElementOf(parameters[i].ParameterType) ?? parameters[i].ParameterType;
                    if (args[i] == null || entity == typeof(LoginUser) || !IsEntity(entity) || !store.HasTable(entity)
                        || store.ViewOf(entity) != null || !(value == typeof(bool) || value == parameters[i].ParameterType))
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
                Type entity = typeof(LoginUser).Assembly.GetTypes()
                    .FirstOrDefault(t => t.Name == operation.Name.Substring(verb.Length) && store.HasTable(t) && store.ViewOf(t) == null);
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
        /// The arguments, and the members of condition objects (and of the objects these hold), by name; the
        /// caller's company last
        /// </summary>
        private static List<KeyValuePair<string, object>> Criteria(LoginUser caller, ParameterInfo[] parameters, object[] args)
        {
            var criteria = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < parameters.Length; i++)
            {
                if (args[i] != null && parameters[i].ParameterType != typeof(LoginUser))
                {
                    AddCriteria(criteria, parameters[i].Name, args[i], 2);
                }
            }
            if (caller != null)
            {
                criteria.Add(new KeyValuePair<string, object>("CompanyId", caller.CompanyId));
            }
            return criteria;
        }

        private static void AddCriteria(List<KeyValuePair<string, object>> criteria, string name, object value, int depth)
        {
            Type type = value.GetType();
            criteria.Add(new KeyValuePair<string, object>(name, value));
            if (depth > 0 && IsEntity(type) && ElementOf(type) == null && type != typeof(PagingEntity))
            {
                foreach (PropertyInfo member in type.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
                {
                    object memberValue = member.GetValue(value);
                    if (memberValue != null)
                    {
                        AddCriteria(criteria, member.Name, memberValue, depth - 1);
                    }
                }
            }
        }

        /// <summary>
        /// The rows of table T matching a condition object as a plain query's do, of the caller's company, unpaged
        /// </summary>
        internal static List<T> Matching<T>(Store store, LoginUser caller, object condition)
        {
            var criteria = new List<KeyValuePair<string, object>>();
            AddCriteria(criteria, "condition", condition, 2);
            criteria.Add(new KeyValuePair<string, object>("CompanyId", caller.CompanyId));
            return Filter(store.Table(typeof(T)).Cast<object>(), typeof(T), criteria).Cast<T>().ToList();
        }

        /// <summary>
        /// The rows of a table matching the criteria, paged; total is the count before paging
        /// </summary>
        private static IList Query(Store store, Type entity, List<KeyValuePair<string, object>> criteria, out int total)
        {
            List<object> rows = Filter(store.Table(entity).Cast<object>(), entity, criteria).ToList();
            total = rows.Count;
            PagingEntity page = (PagingEntity)criteria.Select(p => p.Value).FirstOrDefault(p => p is PagingEntity);
            int pageSize = page != null ? (page.IsNoPaging ? 0 : page.NumInPage) : Convert.ToInt32(Criterion(criteria, "pageSize") ?? 0);
            if (pageSize > 0)
            {
                int pageIndex = Math.Max(1, page != null ? page.CurrentPageIndex : Convert.ToInt32(Criterion(criteria, "pageIndex") ?? 1));
                rows = rows.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
            }
            return ToList(entity, rows);
        }

        /// <summary>
        /// The rows whose columns match the criteria of their names (the company's only by the column CompanyId);
        /// blank, zero, false and empty criteria, and criteria naming no column, do not filter
        /// </summary>
        private static IEnumerable<object> Filter(IEnumerable<object> rows, Type entity, List<KeyValuePair<string, object>> criteria)
        {
            foreach (KeyValuePair<string, object> criterion in criteria)
            {
                object value = criterion.Value;
                string name = criterion.Key;
                if (value is DateTime)
                {
                    DateTime date = ((DateTime)value).Date;
                    Func<object, object> dateColumn = DateColumn(entity);
                    bool from = Regex.IsMatch(name, "^(Start|Begin)", RegexOptions.IgnoreCase);
                    if (date == DateTime.MinValue.Date || dateColumn == null || !(from || Regex.IsMatch(name, "^End", RegexOptions.IgnoreCase)))
                    {
                        continue;
                    }
                    rows = rows.Where(p =>
                    {
                        DateTime? day = DateOf(dateColumn(p));
                        return day != null && (from ? day >= date : day <= date);
                    }).ToList();
                    continue;
                }
                if (value is IList && !(value is byte[]))
                {
                    HashSet<string> set = new HashSet<string>(((IList)value).Cast<object>().Select(Text));
                    Func<object, object> listColumn = Column(entity, Regex.Replace(name, "(List|s)$", string.Empty), false);
                    if (set.Count > 0 && listColumn != null)
                    {
                        rows = rows.Where(p => set.Contains(Text(listColumn(p)))).ToList();
                    }
                    continue;
                }
                Func<object, object> column = IsEntity(value.GetType()) ? null : Column(entity, name, name == "CompanyId");
                string text = Text(value);
                if (column == null || string.IsNullOrEmpty(text) || text == "0" || text == "False")
                {
                    continue;
                }
                bool contains = name.EndsWith("Name", StringComparison.OrdinalIgnoreCase);
                rows = rows.Where(p => contains ? (Text(column(p)) ?? string.Empty).Contains(text) : Text(column(p)) == text).ToList();
            }
            return rows;
        }

        /// <summary>
        /// A getter of the column a criterion names: the column of that name; else (unless exact) the one whose
        /// words begin with the criterion's words in order (busin…Code: BusinessCode), or the one ending in the
        /// name; else the column of that name of an entity the row holds
        /// </summary>
        private static Func<object, object> Column(Type entity, string name, bool exact)
        {
            PropertyInfo[] columns = entity.GetProperties().Where(p => p.GetIndexParameters().Length == 0 && !IsEntity(p.PropertyType)).ToArray();
            PropertyInfo column = columns.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (column == null && !exact)
            {
                string[] words = Words(name);
                column = Single(columns.Where(p => IsWordsOf(words, Words(p.Name))))
                    ?? Single(columns.Where(p => p.Name.EndsWith(name, StringComparison.OrdinalIgnoreCase)));
            }
            if (column != null)
            {
                return column.GetValue;
            }
            foreach (PropertyInfo holder in entity.GetProperties().Where(p => IsEntity(p.PropertyType) && ElementOf(p.PropertyType) == null))
            {
                PropertyInfo inner = holder.PropertyType.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (inner != null && !IsEntity(inner.PropertyType))
                {
                    return row =>
                    {
                        object held = holder.GetValue(row);
                        return held == null ? null : inner.GetValue(held);
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// The first column named …Date, else …Day
        /// </summary>
        private static Func<object, object> DateColumn(Type entity)
        {
            PropertyInfo[] columns = entity.GetProperties();
            PropertyInfo column = columns.FirstOrDefault(p => p.Name.EndsWith("Date")) ?? columns.FirstOrDefault(p => p.Name.EndsWith("Day", StringComparison.OrdinalIgnoreCase));
            return column == null ? null : (Func<object, object>)column.GetValue;
        }

        private static DateTime? DateOf(object value)
        {
            DateTime date;
            if (value is DateTime)
            {
                return ((DateTime)value).Date;
            }
            return DateTime.TryParseExact(Text(value), new[] { "yyyyMMdd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
        }

        private static string[] Words(string name)
        {
            return Regex.Matches(name, "[A-Z]?[a-z0-9]+|[A-Z]+(?![a-z])").Cast<Match>().Select(m => m.Value).ToArray();
        }

        /// <summary>
        /// Whether the words of a criterion begin words of the column in order, its first and last words the
        /// column's first and last
        /// </summary>
        private static bool IsWordsOf(string[] words, string[] columnWords)
        {
            if (words.Length < 2 || columnWords.Length < words.Length || !columnWords[0].StartsWith(words[0], StringComparison.OrdinalIgnoreCase)
                || !columnWords[columnWords.Length - 1].StartsWith(words[words.Length - 1], StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            int j = 1;
            for (int i = 1; i < words.Length - 1; i++, j++)
            {
                while (j < columnWords.Length - 1 && !columnWords[j].StartsWith(words[i], StringComparison.OrdinalIgnoreCase))
                {
                    j++;
                }
                if (j == columnWords.Length - 1)
                {
                    return false;
                }
            }
            return true;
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

        private static object Criterion(List<KeyValuePair<string, object>> criteria, string name)
        {
            return criteria.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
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
