/*
 * Modbus slave error codes with explicit values 1 to 4, so the value 0 matches no member.
 */
namespace SolveTix.Classes
{
    public enum ModbusSlaveErrorCode
    {
        Illegal_function = 0x01,
        Illegal_data_address = 0x02,
        Illegal_data_count = 0x03,
        Slave_device_failure = 0x04,
    };
}
