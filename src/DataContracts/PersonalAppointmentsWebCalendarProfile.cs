/*
 * Extends the web calendar profile data contract with a serialized personal-appointments settings
 * object.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.WebCalendarService.Contracts.DataContracts
{
    [DataContract]
    public class PersonalAppointmentsWebCalendarProfile : WebCalendarProfile
    {
        [DataMember] public PersonalAppointmentsWebCalendarSettings Settings { get; set; }
    }
}
