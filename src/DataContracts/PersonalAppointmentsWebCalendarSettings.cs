/*
 * Serializable settings that choose which appointment kinds to include and how many days back and
 * ahead to cover; the constructor turns every kind on and sets the 90- and 730-day windows, and
 * each DefaultValue attribute repeats those same values.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Jalbeno.WCF.WebCalendarService.Contracts.DataContracts
{
    [DataContract]
    public class PersonalAppointmentsWebCalendarSettings
    {
        private const int DaysOffsetInPastDefault = 90;
        private const int DaysOffsetInFutureDefault = 730;

        /// <summary>
        /// DataContractSerializer creates instances without running this constructor, so members
        /// missing from an incoming message end up false or 0, not these defaults.
        /// </summary>
        public PersonalAppointmentsWebCalendarSettings()
        {
            IncludeCastAppointments = true;
            IncludeDutyRosterAppointments = true;
            IncludeAbsenceAppointments = true;
            IncludeTravelAppointments = true;
            DaysOffsetInPast = DaysOffsetInPastDefault;
            DaysOffsetInFuture = DaysOffsetInFutureDefault;
        }

        [DataMember]
        [DefaultValue(true)]
        public bool IncludeCastAppointments { get; set; }

        [DataMember]
        [DefaultValue(true)]
        public bool IncludeTravelAppointments { get; set; }

        [DataMember]
        [DefaultValue(true)]
        public bool IncludeDutyRosterAppointments { get; set; }

        [DataMember]
        [DefaultValue(true)]
        public bool IncludeAbsenceAppointments { get; set; }

        [DataMember]
        [DefaultValue(DaysOffsetInPastDefault)]
        public int DaysOffsetInPast { get; set; }

        [DataMember]
        [DefaultValue(DaysOffsetInFutureDefault)]
        public int DaysOffsetInFuture { get; set; }
    }
}
