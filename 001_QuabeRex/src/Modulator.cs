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
            set { address = value; }
        }

        public ModulatorType Type
        {
            get { return type; }
            set { type = value; }
        }

        public Modulator(byte address, ModulatorType type)
        {
            this.address = address;
            this.type = type;
        }
    }
}
