/*
 * Empty data contract type, which serializes with no data members.
 */
using System.Runtime.Serialization;

namespace Jalbeno.WCF.WebCalendarService.Contracts.DataContracts
{
    [DataContract]
    public class WebCalendarProfileDataProvider
    {
    }
}
