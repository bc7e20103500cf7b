using System.Runtime.Serialization.Json;
using Obvifen.MMS.Entities;
using Mars.Shared;

namespace ABS
{
}
