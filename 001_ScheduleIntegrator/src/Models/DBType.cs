/*
 * Pairs a P6DBType value with a description text.
 */
namespace ScheduleIntegrator.Models
{
    class DBType
    {
        public P6DBType Type {get;set;}
        public string Desciption {get;set;}
    }
} // namespace ScheduleIntegrator.Models
