/*
 * Checks the web calendar contracts with xUnit. A profile passed as its base type must survive
 * serialization through the known types of AddPersonalWebCalendarProfile. New settings must match
 * their DefaultValue attributes, and an enum value and a duty roster option must appear in the XML
 * under their member names. A shared helper does each in-memory round trip and also hands back the
 * XML text.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Text;
using Jalbeno.WCF.WebCalendarService.Contracts.DataContracts;
using Jalbeno.WCF.WebCalendarService.Contracts.ServiceContracts;
using Xunit;

namespace Jalbeno.WCF.WebCalendarService.Contracts.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// Writes the value, copies the bytes out as UTF-8 text for XML assertions, then rewinds
        /// and reads the same bytes back; callers that don't need the text pass out _.
        /// </summary>
        private static object RoundTrip(DataContractSerializer serializer, object value, out string xml)
        {
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            xml = Encoding.UTF8.GetString(stream.ToArray());
            stream.Position = 0;
            return serializer.ReadObject(stream);
        }

        [Fact]
        public void ProfilePassedAsBaseTypeRoundTripsThroughContractKnownTypes()
        {
            ContractDescription contract = ContractDescription.GetContract(typeof(IWebCalendarService));
            // Pins the operation count at eight, so adding or removing an operation makes this
            // test fail.
            Assert.Equal(8, contract.Operations.Count);

            OperationDescription add = contract.Operations.Find(nameof(IWebCalendarService.AddPersonalWebCalendarProfile));
            var serializer = new DataContractSerializer(typeof(WebCalendarProfile), add.KnownTypes);
            var profile = new PersonalAppointmentsWebCalendarProfile
            {
                Id = Guid.NewGuid(),
                Settings = new PersonalAppointmentsWebCalendarSettings { IncludeTravelAppointments = false, DaysOffsetInPast = 7 }
            };

            // IsType passes only for this exact subclass, so getting a bare WebCalendarProfile
            // back fails here.
            var result = Assert.IsType<PersonalAppointmentsWebCalendarProfile>(RoundTrip(serializer, profile, out _));

            Assert.Equal(profile.Id, result.Id);
            Assert.False(result.Settings.IncludeTravelAppointments);
            Assert.Equal(7, result.Settings.DaysOffsetInPast);
        }

        [Fact]
        public void NewSettingsHoldTheirDefaultValueAttributes()
        {
            var settings = new PersonalAppointmentsWebCalendarSettings();

            foreach (PropertyInfo property in typeof(PersonalAppointmentsWebCalendarSettings).GetProperties())
            {
                // Every public property needs a DefaultValueAttribute, because GetCustomAttribute
                // returns null for one without it and the test throws. The boxed values must match
                // in type too, so an int default of 90 doesn't equal a long 90.
                Assert.Equal(property.GetCustomAttribute<DefaultValueAttribute>().Value, property.GetValue(settings));
            }
            Assert.Equal(90, settings.DaysOffsetInPast);
            Assert.Equal(730, settings.DaysOffsetInFuture);
        }

        [Fact]
        public void CalendarMethodAndDutyRosterOptionsCrossTheWireUnderMemberNames()
        {
            object method = RoundTrip(new DataContractSerializer(typeof(CalendarMethod)), CalendarMethod.Request, out string xml);
            // The enum is written as its member name text, so Request appears as element content
            // rather than a number.
            Assert.Contains(">Request</CalendarMethod>", xml);
            Assert.Equal(CalendarMethod.Request, method);

            var options = (DutyRosterCalendarOptions)RoundTrip(new DataContractSerializer(typeof(DutyRosterCalendarOptions)),
                new DutyRosterCalendarOptions { IncludeDutyRosterEntries = true }, out xml);
            Assert.Contains("<IncludeDutyRosterEntries>true</IncludeDutyRosterEntries>", xml);
            Assert.True(options.IncludeDutyRosterEntries);
        }
    }
}
