/*
 * Protobuf contract whose field number 1 carries the role name.
 */
using ProtoBuf;

namespace Server.Data
{
    [ProtoContract]
    public class MarriageData_EX
    {
        [ProtoMember(1)]
        public string RoleName;
    }
}
