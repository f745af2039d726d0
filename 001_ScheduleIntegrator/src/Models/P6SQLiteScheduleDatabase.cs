/*
 * Supplies SQLite connections and commands for a schedule database whose file path is
 * DBLoginParams.Instance. A connection is reused while it is open and rebuilt otherwise. A
 * Disposed handler clears the cache when the cached connection is disposed, and disposing the
 * instance disposes the current connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace ScheduleIntegrator.Models
{
  class P6SQLiteScheduleDatabase : P6ScheduleDatabase, IDisposable
  {
    SQLiteConnection _sQLiteConnection;
    DBLoginParams _dBLoginParams;

    public P6SQLiteScheduleDatabase(DBLoginParams dbp)
    {
      _dBLoginParams = dbp;
    }
    public override DbCommand GetDbCommand(string sql)
    {
      return new SQLiteCommand(sql, GetSQLiteConnection());
    }

    public override DbConnection GetDbConnection() => GetSQLiteConnection();

    private SQLiteConnection GetSQLiteConnection()
    {
      if (_sQLiteConnection?.State == ConnectionState.Open)
        return _sQLiteConnection;

      // The new connection is not opened here; callers must open it.
      _sQLiteConnection = new SQLiteConnection($"Data Source={_dBLoginParams.Instance};" + "Version=3;");

      _sQLiteConnection.Disposed += _sQLiteConnection_Disposed;

      return _sQLiteConnection;
    }

    private void _sQLiteConnection_Disposed(object sender, EventArgs e)
    {
      (sender as SQLiteConnection).Disposed -= _sQLiteConnection_Disposed;
      // Only the cached connection clears the field, so disposing an older, replaced connection
      // later leaves the newer cache intact.
      if (sender == _sQLiteConnection)
        _sQLiteConnection = null;
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)      
        _sQLiteConnection?.Dispose();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
