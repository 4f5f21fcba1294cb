/*
 * Loads the LINQ to SQL mapping of TorrazoDBDataContext and reads every table.column pair of the
 * connected database from information_schema. It then lists each mapped, non-association member
 * whose table and column are absent, and expects that list to be empty and the model to map 45
 * tables.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq.Mapping;
using System.Linq;
using MySqlConnector;
using Torrazo.LinqDAL;
using Xunit;

namespace Torrazo.Tests
{
    /// <summary>
    /// Issue 3: every table and column that 005's LINQ to SQL model maps exists in the database
    /// that db/setup.sh loaded.
    /// </summary>
    public class SchemaTests
    {
        [Fact]
        public void EveryMappedTableAndColumnExists()
        {
            MetaModel model = new AttributeMappingSource().GetModel(typeof(TorrazoDBDataContext));

            HashSet<string> columns = new HashSet<string>();
            string connection = ConfigurationManager.ConnectionStrings["TorrazoDesktop"].ConnectionString;
            using (MySqlConnection db = new MySqlConnection(connection))
            {
                db.Open();
                MySqlCommand cmd = new MySqlCommand(
                    "SELECT TABLE_NAME, COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()", db);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        columns.Add(reader.GetString(0) + "." + reader.GetString(1));
            }

            List<string> missing = new List<string>();
            List<MetaTable> tables = model.GetTables().ToList();
            foreach (MetaTable table in tables)
            {
                // Mapped names carry a dbo. prefix that the database's table names lack.
                string name = table.TableName.Replace("dbo.", "");
                foreach (MetaDataMember member in table.RowType.PersistentDataMembers)
                    if (!member.IsAssociation && !columns.Contains(name + "." + member.MappedName))
                        missing.Add(name + "." + member.MappedName);
            }

            // The count fails the test if tables are added to or removed from the model.
            Assert.Equal(45, tables.Count);
            Assert.Empty(missing);
        }
    }
}
