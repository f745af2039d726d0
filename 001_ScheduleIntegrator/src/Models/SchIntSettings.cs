/*
 * Bundles the settings for one integration run: the target login, project and view, the schedule
 * database alias with its login parameters and project, and the property mappings. It has no
 * behaviour.
 */
using Assemble.Desktop.Login.Models;
using Assemble.Public.Data;
using System.Collections.Generic;
using ScheduleIntegrator.ActivityService;

namespace ScheduleIntegrator.Models
{
  internal class SchIntSettings
  {
    public LoginParams AssembleLoginParams { get; set; }
    public int AssembleProjectId { get; set; }
    public string AssembleProjectName { get; set; }
    public int AssembleViewId { get; set; }
    public string AssembleViewName { get; set; }
    public string DatabaseAliasName { get; set; }
    public DBLoginParams DBLoginParams { get; set; }
    public int ScheduleProjectId { get; set; }
    public string ScheduleProjectName { get; set; }
    public List<SchToRennotorMapping> SchToAssblMappings { get; set; }
  }
}
