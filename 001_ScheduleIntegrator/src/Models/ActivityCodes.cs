/*
 * Keeps a set of distinct activity code strings, parsed from comma-separated text or taken from a
 * sequence, which callers can add to, replace or trim. ToPropertyString turns the set back into
 * comma-separated text. Equality and hashing depend only on which codes are in the set, not on
 * their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ScheduleIntegrator.Models
{
  class ActivityCodes
  {
    /// <summary>
    /// Removes the whitespace around each comma but not at either end of the whole string, so " A ,
    /// B" splits into " A" and "B".
    /// </summary>
    static Regex _actCodeRX = new Regex(@"\s*,\s*");

    public HashSet<string> Codes { get; private set; } = new HashSet<string>();

    public ActivityCodes(string acs)
    {
      if (acs == null)
        return;

      foreach (string ac in _actCodeRX.Split(acs))
      {
        // Empty pieces from doubled or trailing commas are dropped, so "A,,B," yields A and B.
        if (!string.IsNullOrEmpty(ac))
          Codes.Add(ac);
      }
    }

    public ActivityCodes(IEnumerable<string> activityCodes)
    {
      Append(activityCodes);
    }

    internal void Append(IEnumerable<string> activityCodes)
    {
      Codes.UnionWith(activityCodes);
    }

    internal string ToPropertyString(Dictionary<string, TaskDetailsEx> taskCodeToTaskDict)
    {
      var existingTasks = new List<TaskDetailsEx>();
      var otherCodes = new List<string>();

      foreach (string code in Codes)
      {
        if (taskCodeToTaskDict.TryGetValue(code, out TaskDetailsEx task))
          existingTasks.Add(task);
        else
          otherCodes.Add(code);
      }

      // Codes found in the lookup come first, ordered by start date, and the rest follow. For
      // example, codes T2, X and T1, where T1 starts before T2 and X is not in the lookup, give
      // "T1,T2,X". An empty set returns null, not "".
      var etCodes = existingTasks.OrderBy(td => td.StartDate).Select(td => td.TaskCode).ToList();
      etCodes.AddRange(otherCodes);

      string propStr = null;

      foreach (var code in etCodes)
      {
        if (propStr == null)
          propStr = code ?? "";
        else
          propStr += "," + code;
      }

      return propStr;
    }

    internal void Replace(IEnumerable<string> activityCodes)
    {
      Codes = new HashSet<string>(activityCodes);
    }

    internal void Delete(IEnumerable<string> activityCodes)
    {
      // A null or empty argument removes every code rather than none.
      if (activityCodes == null || activityCodes.Count() == 0)
      {
        Codes.Clear();
        return;
      }

      Codes.ExceptWith(activityCodes);
    }

    public override int GetHashCode()
    {
      if (Codes == null)
        return 0;

      var hash = 338974787;

      // Adding the hashes makes the result independent of order, which matches the order-free
      // SetEquals used by Equals.
      foreach (var item in Codes)
        hash = hash + Codes.Comparer.GetHashCode(item);

      return hash;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      return (obj as ActivityCodes)?.Codes.SetEquals(Codes) ?? false;
    }
  }
}
