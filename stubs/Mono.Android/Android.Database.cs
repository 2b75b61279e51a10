// Stand-in for Android (Mono.Android): android.database cursors over rows held in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Database
{
	/// <summary>
	/// Rows live in memory and Close does nothing, so a closed cursor can still be read, unlike
	/// Android's cursors, which throw.
	/// </summary>
	public interface ICursor : IJavaObject
	{
		int Count { get; }
		bool MoveToFirst();
		bool MoveToNext();
		int GetColumnIndex(string columnName);
		int GetColumnIndexOrThrow(string columnName);
		string GetString(int columnIndex);
		void Close();
	}

	sealed class Cursor : Java.Lang.Object, ICursor
	{
		readonly string[] Columns;
		readonly List<string[]> Rows;
		int Position = -1;

		public Cursor(string[] columns, List<string[]> rows)
		{
			Columns = columns;
			Rows = rows;
		}

		public int Count
		{
			get { return Rows.Count; }
		}

		public bool MoveToFirst()
		{
			Position = 0;
			return Rows.Count > 0;
		}

		public bool MoveToNext()
		{
			Position = Math.Min(Position + 1, Rows.Count);
			return Position < Rows.Count;
		}

		public int GetColumnIndex(string columnName)
		{
			return Array.IndexOf(Columns, columnName);
		}

		public int GetColumnIndexOrThrow(string columnName)
		{
			int index = GetColumnIndex(columnName);
			if (index < 0)
				throw new ArgumentException("column '" + columnName + "' does not exist");
			return index;
		}

		public string GetString(int columnIndex)
		{
			return Rows[Position][columnIndex];
		}

		public void Close()
		{
		}
	}
}
