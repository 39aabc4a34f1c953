/*
 * Declares the two serializable values a caller passes to GetCalendarFile.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.WebCalendarService.Contracts.DataContracts
{
    [DataContract]
    public enum CalendarMethod
    {
        [EnumMember] Publish,
        [EnumMember] Request
    }
}
