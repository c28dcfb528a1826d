/*
 * Opens the SQLite file named by the first argument and queries OutLook rows through a LINQ to SQL
 * DataContext that shares that connection.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Mono.Data.Sqlite;

namespace ColumnTemplate.Grid
{
	// Prints every OutLook row of the SQLite file given, newest Received first.
	public static class Program
	{
		public static void Main(string[] args)
		{
			using (var connection = new SqliteConnection("Data Source=" + args[0]))
			{
				connection.Open();
				// Attaching the same file as dbo lets table names qualified with dbo resolve to
				// its own tables.
				var attach = new SqliteCommand("ATTACH DATABASE @file AS dbo", connection);
				attach.Parameters.AddWithValue("@file", args[0]);
				attach.ExecuteNonQuery();
				var context = new DataContext(connection);
				foreach (var row in context.GetTable<OutLook>().OrderByDescending(o => o.Received))
				{
					Console.WriteLine(string.Join(" | ", row.OutId, row.Sender, row.Subject, row.ReadStatus,
						row.Attachements, row.ContentsPath, row.Importance, row.Received));
				}
			}
		}
	}
}
