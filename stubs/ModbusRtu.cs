// Stand-in for the outside PLC communication library, which this project does not hold and
// which talks to devices. Empty: CommonMethods only names this type.
namespace PLCCommunication.Modbus
{
    public class ModbusRtu
    {
    }
}
