using System.Runtime.Serialization;

namespace Jalbeno.WCF.WebCalendarService.Contracts.DataContracts
{
    [DataContract]
    public enum CalendarMethod
    {
        /// <summary>
        /// Member names are part of the wire format; renaming one breaks existing clients.
        /// </summary>
        [EnumMember] Publish,
        [EnumMember] Request
    }
}
