// Stand-in for the warehouse server's database: one list of JSON records per resource, loaded
// from a seed or data file and written back to the data file.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WmsServer
{
    /// <summary>
    /// Records are JObjects with PascalCase keys and a string Id. Resource names are matched
    /// without regard to case. Callers lock SyncRoot around reads and writes.
    /// </summary>
    public sealed class Store
    {
        private readonly Dictionary<string, List<JObject>> tables = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        private long lastId;

        public object SyncRoot { get; } = new object();

        public List<JObject> Get(string resource)
        {
            if (!tables.TryGetValue(resource, out var list))
            {
                list = new List<JObject>();
                tables[resource] = list;
            }
            return list;
        }

        /// <summary>
        /// The records of a resource, without creating an empty table for an unknown name.
        /// </summary>
        public IEnumerable<JObject> Rows(string resource)
        {
            return tables.TryGetValue(resource, out var list) ? list : Enumerable.Empty<JObject>();
        }

        public JObject Find(string resource, string id)
        {
            return string.IsNullOrEmpty(id) ? null : Rows(resource).FirstOrDefault(x => (string)x["Id"] == id);
        }

        public string NewId()
        {
            return (++lastId).ToString();
        }

        /// <summary>
        /// Adds the record, giving it a new Id when it has none.
        /// </summary>
        public JObject Add(string resource, JObject record)
        {
            if (string.IsNullOrEmpty((string)record["Id"]))
            {
                record["Id"] = NewId();
            }
            else if (long.TryParse((string)record["Id"], out var id) && id > lastId)
            {
                lastId = id;
            }
            Get(resource).Add(record);
            return record;
        }

        public void Load(string file)
        {
            JObject root;
            using (var reader = new JsonTextReader(new StreamReader(file)) { DateParseHandling = DateParseHandling.None })
            {
                root = JObject.Load(reader);
            }
            tables.Clear();
            lastId = 0;
            foreach (var table in root.Properties())
            {
                foreach (JObject record in table.Value)
                {
                    Add(table.Name, record);
                }
            }
        }

        public void Save(string file)
        {
            var root = new JObject();
            foreach (var table in tables)
            {
                root[table.Key] = new JArray(table.Value);
            }
            var temp = file + ".tmp";
            File.WriteAllText(temp, root.ToString(Formatting.Indented));
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            File.Move(temp, file);
        }
    }
}
