/*
 * WCF service contract for listing public and personal web calendar profiles and their data
 * providers, adding, updating and deleting personal profiles, and fetching a calendar file as a
 * stream; single profiles are addressed by Guid ids.
 */
using System;
using System.IO;
using System.ServiceModel;
using Jalbeno.WCF.WebCalendarService.Contracts.DataContracts;

namespace Jalbeno.WCF.WebCalendarService.Contracts.ServiceContracts
{
    /// <summary>
    /// Registers the derived profile type so it can be sent and received wherever the operations
    /// declare WebCalendarProfile.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(PersonalAppointmentsWebCalendarProfile))]
    public interface IWebCalendarService
    {
        [OperationContract]
        WebCalendarProfile[] GetPublicWebCalendarProfiles();

        [OperationContract]
        WebCalendarProfile[] GetPersonalWebCalendarProfiles();

        [OperationContract]
        WebCalendarProfile GetPersonalWebCalendarProfile(Guid id);

        [OperationContract]
        WebCalendarProfileDataProvider[] GetPersonalWebCalendarProfileDataProviders();

        [OperationContract]
        Stream GetCalendarFile(Guid id, CalendarMethod calendarMethod);

        [OperationContract]
        Guid AddPersonalWebCalendarProfile(WebCalendarProfile webCalendarProfile);

        [OperationContract]
        void DeletePersonalWebCalendarProfile(Guid id);

        [OperationContract]
        void UpdatePersonalWebCalendarProfile(WebCalendarProfile webCalendarProfile);
    }
}
