/*
 * Builds a temporary SQLite database from the OutLook.sql script, inserts three rows, attaches the
 * file as dbo, then checks that a filtered, ordered DataContext query returns the expected rows
 * with their nulls kept.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Xunit;

namespace ColumnTemplate.Grid
{
	public class OutLookTests
	{
		[Fact]
		public void ReadsFilteredRowsInOrderWithNulls()
		{
			// GetTempFileName creates an empty file, which SQLite opens as a new database.
			var file = Path.GetTempFileName();
			using (var connection = new SqliteConnection("Data Source=" + file))
			{
				connection.Open();
				// The schema script is read from the test's working directory.
				new SqliteCommand(File.ReadAllText("OutLook.sql"), connection).ExecuteNonQuery();
				Insert(connection, 7, "ann@example.com", "Hello", "Unread", "a.txt", "c:/mail/7.msg", "High", new DateTime(2026, 12, 2, 10, 15, 0));
				Insert(connection, null, "bob@example.com", "Report", "Unread", null, null, "Normal", null);
				Insert(connection, 9, "cy@example.com", "Old", "Read", "b.txt", "c:/mail/9.msg", "Low", new DateTime(2026, 12, 1, 8, 0, 0));
				var attach = new SqliteCommand("ATTACH DATABASE @file AS dbo", connection);
				attach.Parameters.AddWithValue("@file", file);
				attach.ExecuteNonQuery();

				var rows = new DataContext(connection).GetTable<OutLook>()
					.Where(o => o.ReadStatus == "Unread").OrderBy(o => o.Received).ToList();

				Assert.Equal(2, rows.Count);
				// The Read row is filtered out, and SQLite sorts NULL before any date, so the row
				// with no Received comes first in ascending order.
				Assert.Equal(new object[] { null, "bob@example.com", "Report", "Unread", null, null, "Normal", null }, Values(rows[0]));
				Assert.Equal(new object[] { 7, "ann@example.com", "Hello", "Unread", "a.txt", "c:/mail/7.msg", "High", new DateTime(2026, 12, 2, 10, 15, 0) }, Values(rows[1]));
			}
			File.Delete(file);
		}

		private static object[] Values(OutLook o)
		{
			return new object[] { o.OutId, o.Sender, o.Subject, o.ReadStatus, o.Attachements, o.ContentsPath, o.Importance, o.Received };
		}

		private static void Insert(SqliteConnection connection, params object[] values)
		{
			var insert = new SqliteCommand("INSERT INTO OutLook VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", connection);
			for (int i = 0; i < values.Length; i++)
			{
				// Null becomes DBNull.Value so the column is stored as SQL NULL, and the eight
				// values must follow the table's column order.
				insert.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
			}
			insert.ExecuteNonQuery();
		}
	}
}
