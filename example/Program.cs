/*
 * Serializes a personal appointments profile through the contract's known types and prints the
 * XML. It then reads the profile back from the same stream and prints the type, Id and settings it
 * recovers.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Text;
using Jalbeno.WCF.WebCalendarService.Contracts.DataContracts;
using Jalbeno.WCF.WebCalendarService.Contracts.ServiceContracts;

// Sends a profile the way AddPersonalWebCalendarProfile does: as a WebCalendarProfile, with the
// known types that the contract description gives that operation.
OperationDescription add = ContractDescription.GetContract(typeof(IWebCalendarService))
    .Operations.Find(nameof(IWebCalendarService.AddPersonalWebCalendarProfile));
var serializer = new DataContractSerializer(typeof(WebCalendarProfile), add.KnownTypes);

// Declared as the base type, so the serializer has to map the subclass itself and writes it with
// an xsi:type attribute; without the operation's known types, WriteObject would throw a
// SerializationException.
WebCalendarProfile sent = new PersonalAppointmentsWebCalendarProfile
{
    Id = Guid.NewGuid(),
    Settings = new PersonalAppointmentsWebCalendarSettings { IncludeTravelAppointments = false, DaysOffsetInPast = 30 }
};

using var stream = new MemoryStream();
serializer.WriteObject(stream, sent);
Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));

// WriteObject leaves the position at the end, so ReadObject needs it rewound to read from the
// first byte.
stream.Position = 0;
var received = (WebCalendarProfile)serializer.ReadObject(stream);
Console.WriteLine($"Type: {received.GetType().Name}");
Console.WriteLine($"Id: {received.Id}");
// Only the subclass carries Settings, and the match holds only when the xsi:type was resolved back
// to it.
if (received is PersonalAppointmentsWebCalendarProfile personal)
{
    PersonalAppointmentsWebCalendarSettings s = personal.Settings;
    Console.WriteLine($"Cast: {s.IncludeCastAppointments}, Travel: {s.IncludeTravelAppointments}, "
        + $"DutyRoster: {s.IncludeDutyRosterAppointments}, Absence: {s.IncludeAbsenceAppointments}, "
        + $"Days back: {s.DaysOffsetInPast}, Days ahead: {s.DaysOffsetInFuture}");
}
