namespace QuabeRex
{
    /// <summary>
    /// A modulator found on the Modbus line: its address and type.
    /// </summary>
    public class Modulator
    {
        private byte address;
        private ModulatorType type;

        public byte Address
        {
            get { return address; }
        }

        public ModulatorType Type
        {
            get { return type; }
        }

        public Modulator(byte address, ModulatorType type)
        {
            this.address = address;
            this.type = type;
        }
    }
}
