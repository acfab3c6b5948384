using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Model;
using System;
using System.IO;
using Xunit;

// The connection string is one static setting, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PageManagers.Tests
{
    /// <summary>
    /// A temporary database made from schema.sql and filled with the given rows; the library's
    /// setting points at it until it is disposed.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public TestDatabase(params object[] rows)
        {
            SiteContext.ConnectionString = "Data Source=" + path;
            using (var context = new SiteContext())
            {
                context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
                context.AddRange(rows);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Fills each empty text column of the row with the column's own name, so that a view item
        /// shows which column it was read from.
        /// </summary>
        public static T Named<T>(T row)
        {
            foreach (var property in typeof(T).GetProperties())
            {
                if (property.PropertyType == typeof(string) && property.GetValue(row) == null)
                {
                    property.SetValue(row, property.Name);
                }
            }
            return row;
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(path);
        }
    }
}
