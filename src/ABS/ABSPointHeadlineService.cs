using System.Xml.Serialization;
using Mars.Shared;
using ObvifenMMSEntities;
using System.Runtime.Serialization.Json;

namespace ABS
{
}
