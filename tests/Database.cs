namespace POSDAL
{
    using System;
    using System.Data.SQLite;
    using System.IO;
    using Xunit;
    
    /// <summary>
    /// One fresh kassaposnt.db, made from KASSAPOSNT.sql when the run starts and shared by every
    /// test; each test makes its own rows.
    /// </summary>
    public class Database
    {
        public Database()
        {
            var file = Path.Combine(AppContext.BaseDirectory, "kassaposnt.db");
            File.Delete(file);
            using (var connection = new SQLiteConnection("data source=" + file))
            using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "KASSAPOSNT.sql")), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }

    [CollectionDefinition("KASSAPOSNT")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
