/*
 * Supplies Oracle connections and commands for a schedule database described by DBLoginParams. The
 * connect string is a TCP descriptor built from host, port and service name, followed by the
 * username and the unprotected password. One connection is cached and reused while it is open.
 * Disposing the instance disposes that connection.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Data.Common;

namespace ScheduleIntegrator.Models
{
  class P6OracleScheduleDatabase : P6ScheduleDatabase, IDisposable
  {
    OracleConnection _oracleConnection;
    public DBLoginParams DBLoginParams { get; }

    public P6OracleScheduleDatabase(DBLoginParams dBLoginParams)
    {
      DBLoginParams = dBLoginParams;
    }

  
    public override DbConnection GetDbConnection() => GetOracleConnection();
    

    private string GetConnectString()
    {
      // Instance is used as the service name, so host h, port 1521 and instance svc give
      // (HOST=h)(PORT=1521) and (SERVICE_NAME=svc).
      string dataSourceStr = $"Data Source=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST={DBLoginParams.Hostname})(PORT={DBLoginParams.Port}))(CONNECT_DATA=(SERVICE_NAME={DBLoginParams.Instance})));";

      string userIdStr = "User Id=" + DBLoginParams.Username + ";" +
                              "Password=" + DBLoginParams.GetUnprotectedPassword();

      return dataSourceStr + userIdStr;
    }
    public override DbCommand GetDbCommand(string sql)
    {
      return new OracleCommand(sql, GetOracleConnection());
    }

    private OracleConnection GetOracleConnection()
    {
      // A cached connection that is closed or was never opened is replaced by a new, unopened one,
      // so callers must Open it themselves.
      if (_oracleConnection?.State == ConnectionState.Open)
        return _oracleConnection;
      else
        return _oracleConnection = new OracleConnection(GetConnectString());
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)     
        _oracleConnection?.Dispose();

    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
