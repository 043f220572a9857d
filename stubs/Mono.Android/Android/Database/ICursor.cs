// Stand-in for Android.Database.ICursor (Android host, not available here): rows returned by a content query.
using Android.Runtime;

namespace Android.Database
{
    public interface ICursor : IJavaObject
    {
        bool MoveToFirst();

        bool MoveToNext();

        int GetColumnIndex(string columnName);

        string GetString(int columnIndex);

        int GetInt(int columnIndex);

        void Close();
    }
}
