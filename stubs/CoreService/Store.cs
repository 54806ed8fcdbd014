// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. The store it works on: the
// tables of data/store.json, one per entity type (keyed by the type's name), kept in memory; writes change the
// memory only. The file's dates are written as of its "Today" and are moved by the days since, so that what
// is dated today in the file is dated today when the service runs. "Views" names entity types read as the rows
// of another table (the columns of the same name). Also the tokens handed out at login (em_token header) and
// each user's grants.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using ObvaRia.Business.Entity;

namespace CoreService
{
    /// <summary>
    /// What a user (not an administrator) is granted: menus, function items (IsHavePrivilaged) and
    /// operations of a view as "FormKey:privilageId" (IsHaveOperationPrivilage).
    /// </summary>
    public class Grant
    {
        public string UserNO { get; set; }
        public List<int> MenuIds { get; set; } = new List<int>();
        public List<string> FunctionItemIds { get; set; } = new List<string>();
        public List<string> Operations { get; set; } = new List<string>();
    }

    public class Store
    {
        private readonly JObject _data;
        private readonly Dictionary<Type, IList> _tables = new Dictionary<Type, IList>();
        private readonly ConcurrentDictionary<string, string> _tokens = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// Every public property of an entity is a column, also where a data contract leaves it out of the wire
        /// </summary>
        private static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = new ColumnResolver() });

        public Store(string path)
        {
            using (JsonTextReader reader = new JsonTextReader(new StringReader(File.ReadAllText(path))) { DateParseHandling = DateParseHandling.None })
            {
                _data = JObject.Load(reader);
            }
            string today = (string)_data["Today"];
            if (!string.IsNullOrEmpty(today))
            {
                int days = (DateTime.Today - DateTime.Parse(today, CultureInfo.InvariantCulture)).Days;
                foreach (JValue value in _data.Properties().Where(p => p.Value is JArray).SelectMany(p => ((JArray)p.Value).Descendants()).OfType<JValue>())
                {
                    value.Value = MoveDate(value.Value as string, days) ?? value.Value;
                }
            }
            Grants = (_data["Grants"] ?? new JArray()).ToObject<List<Grant>>();
        }

        public List<Grant> Grants { get; private set; }

        /// <summary>
        /// Whether the data file has a table for this entity type (or one was started by a write)
        /// </summary>
        public bool HasTable(Type type)
        {
            lock (_tables)
            {
                return _tables.ContainsKey(type) || _data[type.Name] is JArray || ViewOf(type) != null;
            }
        }

        /// <summary>
        /// The table an entity type is a view of, or null
        /// </summary>
        public Type ViewOf(Type type)
        {
            string table = (string)_data["Views"]?[type.Name];
            return table == null ? null : type.Assembly.GetTypes().FirstOrDefault(t => t.Name == table && _data[t.Name] is JArray);
        }

        /// <summary>
        /// The table of an entity type, read from the data file the first time
        /// </summary>
        public IList Table(Type type)
        {
            lock (_tables)
            {
                IList list;
                Type listType = typeof(List<>).MakeGenericType(type);
                Type source = ViewOf(type);
                if (source != null)
                {
                    return (IList)JArray.FromObject(Table(source), Serializer).ToObject(listType, Serializer);
                }
                if (!_tables.TryGetValue(type, out list))
                {
                    JArray rows = _data[type.Name] as JArray;
                    list = rows != null ? (IList)rows.ToObject(listType, Serializer) : (IList)Activator.CreateInstance(listType);
                    _tables[type] = list;
                }
                return list;
            }
        }

        public List<T> Table<T>()
        {
            return (List<T>)Table(typeof(T));
        }

        public string NewToken(LoginUser user)
        {
            string token = Guid.NewGuid().ToString("N");
            _tokens[token] = user.UserNO;
            return token;
        }

        /// <summary>
        /// The user a token was handed to, or null
        /// </summary>
        public LoginUser UserOfToken(string token)
        {
            string userNo;
            if (string.IsNullOrEmpty(token) || !_tokens.TryGetValue(token, out userNo))
            {
                return null;
            }
            return Table<LoginUser>().FirstOrDefault(p => p.UserNO == userNo);
        }

        public Grant GrantOf(LoginUser user)
        {
            return Grants.FirstOrDefault(p => p.UserNO == user.UserNO) ?? new Grant { UserNO = user.UserNO };
        }

        /// <summary>
        /// A copy of an entity, so that what is answered is not the stored object
        /// </summary>
        public static T Copy<T>(T entity)
        {
            return entity == null ? entity : (T)JToken.FromObject(entity, Serializer).ToObject(entity.GetType(), Serializer);
        }

        /// <summary>
        /// A date written yyyyMMdd, yyyy-MM-dd or yyyy-MM-ddTHH:mm:ss moved by days, in the same form; null for other text
        /// </summary>
        private static string MoveDate(string text, int days)
        {
            Match match = text == null ? null : Regex.Match(text, @"^((?:19|20)\d{2}-?\d{2}-?\d{2})(T[\d:.]+)?$");
            DateTime date;
            string format = match != null && match.Groups[1].Value.Length == 8 ? "yyyyMMdd" : "yyyy-MM-dd";
            if (match == null || !match.Success || !DateTime.TryParseExact(match.Groups[1].Value, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return null;
            }
            return date.AddDays(days).ToString(format, CultureInfo.InvariantCulture) + match.Groups[2].Value;
        }

        private class ColumnResolver : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                return base.CreateProperties(type, MemberSerialization.OptOut).Where(p => p.Writable).ToList();
            }
        }
    }
}
