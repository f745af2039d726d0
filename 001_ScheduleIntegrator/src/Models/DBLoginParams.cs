using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Connection settings of a schedule data source. The password is kept only in its protected
    /// form (current user), so it can be saved with the settings.
    /// </summary>
    public class DBLoginParams
    {
        public P6DBType DBType { get; set; }
        public string Hostname { get; set; }
        public int Port { get; set; }
        /// <summary>
        /// Service name, database name, file path or web-service URL, by DBType.
        /// </summary>
        public string Instance { get; set; }
        public string Username { get; set; }
        public byte[] Password { get; set; }

        public void SetPassword(SecureString password)
        {
            if (password == null)
            {
                Password = null;
                return;
            }
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(password);
            try
            {
                Password = ProtectedData.Protect(Encoding.UTF8.GetBytes(Marshal.PtrToStringUni(ptr)), null, DataProtectionScope.CurrentUser);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }

        public SecureString GetPassword()
        {
            string password = GetUnprotectedPassword();
            if (password == null)
                return null;
            var securePassword = new SecureString();
            password.ToList().ForEach(securePassword.AppendChar);
            securePassword.MakeReadOnly();
            return securePassword;
        }

        public string GetUnprotectedPassword()
        {
            if (Password == null)
                return null;
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Password, null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// One entry per P6DBType; the description is the driver name that the P6 bootstrap file
        /// gives that type.
        /// </summary>
        internal static List<DBType> GetDBTypes()
        {
            return new List<DBType>
            {
                new DBType { Type = P6DBType.Oracle, Desciption = "Oracle" },
                new DBType { Type = P6DBType.SQLite, Desciption = "SQLite" },
                new DBType { Type = P6DBType.SQLServer, Desciption = "MSSQL" },
                new DBType { Type = P6DBType.CloudServer, Desciption = "P6 Pro Cloud Connect" },
                new DBType { Type = P6DBType.XER, Desciption = "XER" },
            };
        }
    }
}
