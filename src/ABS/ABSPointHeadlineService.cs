using System.Xml.Serialization;
using Mars.Shared;
using Obvifen.MMS.Entities;
using System.Runtime.Serialization.Json;

namespace ABS
{
}
