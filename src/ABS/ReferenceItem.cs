using System.Runtime.Serialization.Json;
using ObvifenMMSEntities;
using Mars.Shared;

namespace ABS
{
}
