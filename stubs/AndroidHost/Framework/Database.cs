// Stand-in for the Android host: android.database's Cursor, and MatrixCursor, a plain managed cursor
// over rows that the caller adds; it is its own Java object.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/Cursor", DoNotGenerateAcw = true)]
	public interface ICursor : IJavaObject {
		int Count { get; }
		int Position { get; }
		bool MoveToPosition (int position);
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		long GetLong (int columnIndex);
	}

	/// <summary>A cursor over rows of the named columns; it starts before the first row.</summary>
	[Register ("android/database/MatrixCursor", DoNotGenerateAcw = true)]
	public class MatrixCursor : Java.Lang.Object, ICursor {
		readonly string [] columns;
		readonly List<object []> rows = new List<object []> ();

		public MatrixCursor (string [] columnNames) { columns = columnNames; }

		public void AddRow (params object [] values)
		{
			if (values.Length != columns.Length)
				throw new ArgumentException ($"columnNames.length = {columns.Length}, columnValues.length = {values.Length}");
			rows.Add (values);
		}

		public int Count => rows.Count;
		public int Position { get; private set; } = -1;

		/// <summary>Moves to the row, or to just before the first or after the last row and answers false.</summary>
		public bool MoveToPosition (int position)
		{
			Position = Math.Clamp (position, -1, rows.Count);
			return Position == position && position >= 0 && position < rows.Count;
		}

		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);

		object Value (int columnIndex)
		{
			if (Position < 0 || Position >= rows.Count)
				throw new InvalidOperationException ($"android.database.CursorIndexOutOfBoundsException: Index {Position} requested, with a size of {rows.Count}");
			return rows [Position] [columnIndex];
		}

		public string GetString (int columnIndex) => Value (columnIndex)?.ToString ();
		public int GetInt (int columnIndex) => Convert.ToInt32 (Value (columnIndex));
		public long GetLong (int columnIndex) => Convert.ToInt64 (Value (columnIndex));
	}
}
