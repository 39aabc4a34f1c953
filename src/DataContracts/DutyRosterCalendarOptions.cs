/*
 * Data contract carrying one serializable flag about including duty roster entries.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.WebCalendarService.Contracts.DataContracts
{
    [DataContract]
    public class DutyRosterCalendarOptions
    {
        [DataMember]
        public bool IncludeDutyRosterEntries { get; set; }
    }
}
