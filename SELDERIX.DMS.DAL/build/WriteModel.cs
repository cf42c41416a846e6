// Build task: writes the Entities context's mapping metadata (Model.csdl, Model.ssdl, Model.msl)
// and the tables' schema (Model.sql) from the model classes: one entity set and table for each
// class named in Keys, one property and column, named as the property, for each of its properties.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

/// <summary>
/// MSBuild task whose Execute walks Keys once, appending to six strings in step: conceptual sets,
/// conceptual types, store sets, store types, mappings and SQL. It then writes each into
/// OutputPath.
/// </summary>
public class WriteModel : Task
{
    /// <summary>
    /// Maps a property's CLR type name to the store type used both in Model.ssdl and in Model.sql.
    /// A property of any other type, e.g. bool, throws KeyNotFoundException and fails the build.
    /// </summary>
    static readonly Dictionary<string, string> StoreTypes = new Dictionary<string, string>
    {
        { "String", "nvarchar" }, { "DateTime", "datetime" }, { "Int16", "smallint" },
        { "Int32", "int" }, { "Int64", "integer" }, { "Decimal", "decimal" },
    };

    [Required] public string Model { get; set; }
    /// <summary>
    /// Each item's ItemSpec is a class name in the Model assembly, and its Key metadata names the
    /// property that becomes that table's primary key.
    /// </summary>
    [Required] public ITaskItem[] Keys { get; set; }
    [Required] public string OutputPath { get; set; }

    public override bool Execute()
    {
        // Read from bytes, so that a rebuilt Model assembly is never taken stale from a reused build node.
        var assembly = Assembly.Load(File.ReadAllBytes(Model));
        string sets = "", storeSets = "", types = "", storeTypes = "", maps = "", sql = "";
        foreach (var item in Keys)
        {
            string name = item.ItemSpec, key = item.GetMetadata("Key");
            var keyRef = $"<Key><PropertyRef Name=\"{key}\"/></Key>";
            sets += $"<EntitySet Name=\"{name}\" EntityType=\"Model.{name}\"/>";
            storeSets += $"<EntitySet Name=\"{name}\" EntityType=\"Model.Store.{name}\"/>";
            types += $"<EntityType Name=\"{name}\">{keyRef}";
            storeTypes += $"<EntityType Name=\"{name}\">{keyRef}";
            maps += $"<EntitySetMapping Name=\"{name}\"><EntityTypeMapping TypeName=\"Model.{name}\"><MappingFragment StoreEntitySet=\"{name}\">";
            sql += $"CREATE TABLE IF NOT EXISTS \"{name}\" (";
            // Single throws unless exactly one type in the assembly has this simple name, whatever
            // its namespace. Columns follow the order in which reflection returns the properties.
            foreach (var property in assembly.GetTypes().Single(t => t.Name == name).GetProperties())
            {
                // Unwrapping Nullable lets short? and short both give Int16 and so smallint; only
                // the key property is marked non-nullable.
                var type = (Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType).Name;
                var isKey = property.Name == key;
                var nullable = isKey ? " Nullable=\"false\"" : "";
                types += $"<Property Name=\"{property.Name}\" Type=\"{type}\"{nullable}/>";
                storeTypes += $"<Property Name=\"{property.Name}\" Type=\"{StoreTypes[type]}\"{nullable}/>";
                maps += $"<ScalarProperty Name=\"{property.Name}\" ColumnName=\"{property.Name}\"/>";
                // Each column ends with a comma so the PRIMARY KEY clause closes the list, e.g.
                // for REP keyed on NO: CREATE TABLE IF NOT EXISTS "REP" ("NO" nvarchar NOT NULL,
                // ..., PRIMARY KEY ("NO"));
                sql += $"\"{property.Name}\" {StoreTypes[type]}{(isKey ? " NOT NULL" : "")}, ";
            }
            types += "</EntityType>";
            storeTypes += "</EntityType>";
            maps += "</MappingFragment></EntityTypeMapping></EntitySetMapping>";
            // IF NOT EXISTS lets the script run on every start without error. A table that already
            // exists is left as it is, so properties added later get no column in it.
            sql += $"PRIMARY KEY (\"{key}\"));\n";
        }
        Write("Model.csdl", "<Schema Namespace=\"Model\" xmlns=\"http://schemas.microsoft.com/ado/2009/11/edm\">"
            + $"<EntityContainer Name=\"Entities\">{sets}</EntityContainer>{types}</Schema>");
        Write("Model.ssdl", "<Schema Namespace=\"Model.Store\" Provider=\"System.Data.SQLite\" ProviderManifestToken=\"data source=:memory:\" xmlns=\"http://schemas.microsoft.com/ado/2009/11/edm/ssdl\">"
            + $"<EntityContainer Name=\"ModelStoreContainer\">{storeSets}</EntityContainer>{storeTypes}</Schema>");
        // The container names here must match those declared in Model.csdl and Model.ssdl above
        // for the mapping to resolve.
        Write("Model.msl", "<Mapping Space=\"C-S\" xmlns=\"http://schemas.microsoft.com/ado/2009/11/mapping/cs\">"
            + $"<EntityContainerMapping StorageEntityContainer=\"ModelStoreContainer\" CdmEntityContainer=\"Entities\">{maps}</EntityContainerMapping></Mapping>");
        Write("Model.sql", sql);
        return true;
    }

    void Write(string file, string text) => File.WriteAllText(Path.Combine(OutputPath, file), text);
}
