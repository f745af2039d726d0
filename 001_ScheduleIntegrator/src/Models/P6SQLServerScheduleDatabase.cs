using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

namespace ScheduleIntegrator.Models
{
  /// <summary>
  /// SQL Server schedule store. Instance holds the database name. The connection is kept and
  /// handed out again while its state is Open. Otherwise a new, unopened connection replaces it.
  /// </summary>
  class P6SQLServerScheduleDatabase : P6ScheduleDatabase, IDisposable
  {
    SqlConnection _sqlConnection;
    public DBLoginParams DBLoginParams { get; }

    public P6SQLServerScheduleDatabase(DBLoginParams dBLoginParams)
    {
      DBLoginParams = dBLoginParams;
    }

    public override DbConnection GetDbConnection() => GetSqlConnection();

    private string GetConnectString()
    {
      return new SqlConnectionStringBuilder
      {
        DataSource = $"{DBLoginParams.Hostname},{DBLoginParams.Port}",
        InitialCatalog = DBLoginParams.Instance,
        UserID = DBLoginParams.Username,
        Password = DBLoginParams.GetUnprotectedPassword(),
        TrustServerCertificate = true
      }.ConnectionString;
    }

    public override DbCommand GetDbCommand(string sql)
    {
      return new SqlCommand(sql, GetSqlConnection());
    }

    private SqlConnection GetSqlConnection()
    {
      if (_sqlConnection?.State == ConnectionState.Open)
        return _sqlConnection;
      else
        return _sqlConnection = new SqlConnection(GetConnectString());
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
        _sqlConnection?.Dispose();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
