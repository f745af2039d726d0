/*
 * Reads the bootstrap XML under the user's local application data folder to list database aliases
 * and to build login parameters for one alias. Both public methods find alias Name elements by
 * XPath and read the sibling Connection element for driver name, host, port, instance and user.
 * GetDBType maps the driver name to a database type through DBLoginParams.GetDBTypes. A missing
 * file makes GetPrimaveraDatabases return null but makes GetDBLoginParams throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace ScheduleIntegrator.Models
{
  class P6BootStrap
  {
    const string _dbNameXPath = @"//BootStrap//DataBaseAliases/Alias/Name";

    internal DBLoginParams GetDBLoginParams(string databaseAliasName)
    {
      // Alias names are matched case-sensitively and the first match wins. If a Connection child
      // is absent, its SelectSingleNode returns null and the InnerText read throws.
      XmlNodeList dbNames = (GetPrmBootstrapXML() ?? throw new ScheduleIntegratorException("Primavera bootstrap file not found.")).SelectNodes(_dbNameXPath);
      foreach(var dbn in dbNames)
      {
        XmlElement dbNameElement = dbn as XmlElement;
        if (string.Equals(databaseAliasName, dbNameElement.InnerText))
        {
 
          var dbLoginParams = new DBLoginParams();

          dbLoginParams.DBType = GetDBType(dbNameElement.SelectSingleNode("../Connection/DriverName").InnerText);
          dbLoginParams.Hostname = dbNameElement.SelectSingleNode("../Connection/Venus_Host").InnerText;
          // A port that is empty or not a whole number is stored as 0.
          if (int.TryParse(dbNameElement.SelectSingleNode("../Connection/Venus_Port").InnerText,out int port))
            dbLoginParams.Port = port;
          else
            dbLoginParams.Port = 0;

          dbLoginParams.Instance = dbNameElement.SelectSingleNode("../Connection/Venus_Instance").InnerText;

          if(dbLoginParams.DBType == P6DBType.CloudServer)
          {
            // For a cloud server, only the scheme and host are kept from the instance URL, and the
            // web services' default port and path are appended. If the pattern does not match,
            // the instance text stays as read.
            Match match = Regex.Match(dbLoginParams.Instance, @"^.*(https*:\/\/[\d.\w]+):\d{2,6}\/.*$");
            if (match.Success)
              dbLoginParams.Instance = match.Groups[1]?.ToString() + ":8206/p6ws";

          }

          // For Oracle the username is a fixed value and is not read from the file.
          if (dbLoginParams.DBType == P6DBType.Oracle)
            dbLoginParams.Username = "privuser";
          else
            dbLoginParams.Username = dbNameElement.SelectSingleNode("../Connection/User_Name").InnerText;

          return dbLoginParams;
        }
      }
      // Reached only when no alias name matched.
      throw new ScheduleIntegratorException($"Unable to find database alias:{databaseAliasName} in Primavera bootstrap file.");
    }

    internal List<string> GetPrimaveraDatabases()
    {
      var prmBootstapDoc = GetPrmBootstrapXML();

      // A missing bootstrap file gives null, as distinct from the empty list returned when no
      // alias has one of the listed types.
      if (prmBootstapDoc == null)
        return null;

      var dbNames = prmBootstapDoc.SelectNodes(_dbNameXPath);
      var nameList = new List<string>();
      foreach (var dbn in dbNames)
      {
        XmlElement dbNameElement = dbn as XmlElement;
        var dbType = GetDBType(dbNameElement.SelectSingleNode("../Connection/DriverName").InnerText);
        // Aliases of other recognised types are left out. A driver name that matches no known type
        // throws from GetDBType and stops the whole listing.
        if(dbType == P6DBType.Oracle || dbType == P6DBType.SQLite || dbType == P6DBType.SQLServer ||dbType == P6DBType.CloudServer)
          nameList.Add(dbNameElement.InnerText);
      }
      return nameList;  
    }

    private P6DBType GetDBType(string dbtypeDesc)
    {
      // Descriptions are compared case-insensitively. If two types share a description,
      // SingleOrDefault throws InvalidOperationException.
      DBType type = DBLoginParams.GetDBTypes().SingleOrDefault(dbt => dbt.Desciption.Equals(dbtypeDesc, StringComparison.OrdinalIgnoreCase));
      if (type != null)
        return type.Type;

      throw new ScheduleIntegratorException($"Database type {dbtypeDesc} unrecognised in Primavera Bootstrap File {GetPrmBootstrapFileName()}.");
       
    }

    private static string GetPrmBootstrapFileName()
    {
      var bootStrapFileName = Environment.ExpandEnvironmentVariables("%LOCALAPPDATA%") +
                                 @"\Oracle\Primavera P6\P6 Professional\PrmBootStrapV2.xml";

      // Returns null instead of the path when the file is absent, and GetPrmBootstrapXML treats
      // that as no document.
      if (!File.Exists(bootStrapFileName))
        return null;

      return bootStrapFileName;
    }

    private static XmlDocument GetPrmBootstrapXML()
    {
      string file = GetPrmBootstrapFileName();
      
      if (string.IsNullOrEmpty(file))
        return null;
      
      var bootStrapDoc = new XmlDocument();
      // With no resolver, external DTDs and entities referenced by the file are not fetched during
      // Load.
      bootStrapDoc.XmlResolver = null;
      // Malformed XML throws XmlException here, and the exception passes out of both public
      // methods.
      bootStrapDoc.Load(file);

      return bootStrapDoc;
    }
  }
}
