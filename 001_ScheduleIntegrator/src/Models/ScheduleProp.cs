/*
 * Pairs an id with a name; both stay settable after construction.
 */
namespace ScheduleIntegrator.Models
{
  public class ScheduleProp
  {
    public string Id { get; set; }
    public string Name { get; set; }

    public ScheduleProp(string id, string name)
    {
      Id = id;
      Name = name;
    }
  }
}
