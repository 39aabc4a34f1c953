using System;
using System.Runtime.Serialization;

namespace Jalbeno.WCF.WebCalendarService.Contracts.DataContracts
{
    /// <summary>
    /// Carries the Guid that AddPersonalWebCalendarProfile returns and the get, update and delete
    /// operations take.
    /// </summary>
    [DataContract]
    public class WebCalendarProfile
    {
        [DataMember] public Guid Id { get; set; }
    }
}
