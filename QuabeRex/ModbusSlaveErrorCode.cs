/*
 * Modbus exception codes 0x01 to 0x04 a slave returns for a rejected request.
 */
namespace QuabeRex
{
    public enum ModbusSlaveErrorCode
    {
        Illegal_function = 0x01,
        Illegal_data_address = 0x02,
        Illegal_data = 0x03,
        Slave_device_failure = 0x04
    }
}
