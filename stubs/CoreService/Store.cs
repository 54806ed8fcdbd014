// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. The store it works on: the
// tables of data/store.json, one per entity type (keyed by the type's name), kept in memory; writes change the
// memory only. Also the tokens handed out at login (em_token header) and each user's grants.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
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

        public Store(string path)
        {
            _data = JObject.Parse(File.ReadAllText(path));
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
                return _tables.ContainsKey(type) || _data[type.Name] is JArray;
            }
        }

        /// <summary>
        /// The table of an entity type, read from the data file the first time
        /// </summary>
        public IList Table(Type type)
        {
            lock (_tables)
            {
                IList list;
                if (!_tables.TryGetValue(type, out list))
                {
                    Type listType = typeof(List<>).MakeGenericType(type);
                    JArray rows = _data[type.Name] as JArray;
                    list = rows != null ? (IList)rows.ToObject(listType) : (IList)Activator.CreateInstance(listType);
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
            return entity == null ? entity : (T)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(entity), entity.GetType());
        }
    }
}
